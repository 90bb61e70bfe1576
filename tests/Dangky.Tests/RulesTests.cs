/*
 * Checks ProcessReg's round trip through the file and the e-mail pattern, without a server or a
 * form.
 */
using System;
using System.IO;
using Xunit;

namespace VnKey.Tests
{
    public class RulesTests : IDisposable
    {
        public void Dispose()
        {
            File.Delete(ProcessReg.RegFile);
        }

        [Theory]
        [InlineData(5, true)]
        [InlineData(0, false)]
        public void GetObjRegIsTrueOnlyForSavedServerId(int id, bool expected)
        {
            // Clearing CusName after saving proves that GetObjReg reloads RegInfo from the file,
            // whatever the Id.
            ProcessReg.SetRegInfo(new dangkyVnkey() { Id = id, CusName = "B", Ngaydangky = DateTime.Today, Ngayhethan = DateTime.Today });
            ProcessReg.CreateUpdateReg();
            RegInfo.CusName = string.Empty;
            Assert.Equal(expected, ProcessReg.GetObjReg());
            Assert.Equal("B", RegInfo.CusName);
        }

        [Fact]
        public void GetObjRegIsFalseWithoutFile()
        {
            // Deletes the file first so that one left by another test can't make the result true.
            File.Delete(ProcessReg.RegFile);
            Assert.False(ProcessReg.GetObjReg());
        }

        [Fact]
        public void SetRegInfoRefusesNull()
        {
            Assert.False(ProcessReg.SetRegInfo(null));
        }

        /// <summary>
        /// Each false case breaks one rule: no @, nothing before it, nothing after it, a space, or
        /// no dot in the domain.
        /// </summary>
        [Theory]
        [InlineData("name@domain.tld", true)]
        [InlineData("name.domain.tld", false)]
        [InlineData("@domain.tld", false)]
        [InlineData("name@", false)]
        [InlineData("na me@domain.tld", false)]
        [InlineData("name@domain", false)]
        public void ValidateEmailAddress(string email, bool expected)
        {
            Assert.Equal(expected, CheckMail.ValidateEmailAddress(email));
        }
    }
}
