/*
 * Drives the registration form directly, with no server, and reads its controls by name through
 * Get and Status. The assembly turns off parallel tests because every test in every class shares
 * the static RegInfo and the one registration file. Dispose deletes that file after each test so
 * the next one starts without a saved record.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VnKey.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Searches only the form's direct children by Name, so a control inside a panel is not
        /// found and the result is null.
        /// </summary>
        internal static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        internal static string Status(Form form)
        {
            return ((StatusStrip)form.Controls["statusStrip1"]).Items["lbMsg"].Text;
        }

        public void Dispose()
        {
            File.Delete(ProcessReg.RegFile);
        }

        [Fact]
        public void StartShowsSavedUnsentRegistration()
        {
            // Id 0 marks the record as never sent, so GetObjReg gives false and starting the form
            // needs no server.
            ProcessReg.SetRegInfo(new dangkyVnkey()
            {
                Id = 0, CusName = "Công ty A", Email = "a@example.com", Dienthoai = "0905111222",
                Soluong = 2, Sotien = 50000, Loai = 1, Manaptien = "20260101TNDIC0905111222",
                ActivateCode = "", Ngaydangky = DateTime.Today, Ngayhethan = DateTime.Today
            });
            ProcessReg.CreateUpdateReg();
            using (frmDangky form = new frmDangky(true))
            {
                Assert.Equal("Công ty A", Get<TextBox>(form, "txtCusName").Text);
                Assert.Equal("a@example.com", Get<TextBox>(form, "txtEmail").Text);
                Assert.Equal("0905111222", Get<TextBox>(form, "txtDienthoai").Text);
                // Expects the combo index to equal the saved Loai, here 1.
                Assert.Equal(1, Get<ComboBox>(form, "CbbLoaiDK").SelectedIndex);
                Assert.Equal("20260101TNDIC0905111222", Get<TextBox>(form, "txtManaptien").Text);
                Assert.Equal(50000, Get<NumericUpDown>(form, "txtSotien").Value);
            }
        }

        [Fact]
        public void UserCountGivesSuggestedDonation()
        {
            using (frmDangky form = new frmDangky(true))
            {
                // Three users are expected to set the suggested amount to 75000.
                Get<NumericUpDown>(form, "txtSoluong").Value = 3;
                Assert.Equal(75000, Get<NumericUpDown>(form, "txtSotien").Value);
            }
        }

        [Fact]
        public void PhoneGivesPaymentCode()
        {
            using (frmDangky form = new frmDangky(true))
            {
                Get<ComboBox>(form, "CbbLoaiDK").SelectedIndex = 1;
                // The padded phone checks that the code is built from the trimmed number.
                Get<TextBox>(form, "txtDienthoai").Text = " 0905111222 ";
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "TNDIC0905111222", Get<TextBox>(form, "txtManaptien").Text);
            }
        }

        [Fact]
        public void ExitClosesForm()
        {
            // There is no using block, because clicking Exit should close the shown form and so
            // dispose it.
            frmDangky form = new frmDangky(false);
            form.Show();
            Get<Button>(form, "bttExit").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
