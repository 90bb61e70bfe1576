/*
 * Runs the form and ApiReg against the shared stub server from RegServerFixture, reusing the
 * control helpers from FormTests. The stub keeps every record in memory for the whole run and
 * gives each new record an Id of the record count plus one. Each test therefore uses a fresh GUID
 * e-mail so that it never matches a record left by an earlier test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static VnKey.Tests.FormTests;

namespace VnKey.Tests
{
    [Collection("RegServer")]
    public class ServerTests : IDisposable
    {
        public void Dispose()
        {
            File.Delete(ProcessReg.RegFile);
        }

        /// <summary>
        /// Posts a record straight through ApiReg and blocks for the reply, which carries the Id
        /// the server assigned.
        /// </summary>
        private static dangkyVnkey PostNew(string cusName)
        {
            string email = Guid.NewGuid().ToString("N") + "@example.com";
            return ApiReg.PostDangKy(new dangkyVnkey()
            {
                CusName = cusName, Email = email, Dienthoai = "0905333444", Soluong = 4, Sotien = 100000,
                Loai = 1, Manaptien = "20261213TNDIC0905333444", ActivateCode = "",
                Ngaydangky = DateTime.Today, Ngayhethan = DateTime.Today
            }).Result;
        }

        [Fact]
        public void RegisterPostsOnceAndSavesServerId()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.com";
            using (frmDangky form = new frmDangky(false))
            {
                form.Show();
                Get<TextBox>(form, "txtCusName").Text = "Công ty B";
                Get<TextBox>(form, "txtEmail").Text = email;
                Get<TextBox>(form, "txtDienthoai").Text = "0905777888";
                Get<ComboBox>(form, "CbbLoaiDK").SelectedIndex = 2;
                Get<Button>(form, "bttOK").PerformClick();
                // Pumps messages so the form's asynchronous post can complete, stopping at the
                // success status or after 10 seconds.
                Stopwatch wait = Stopwatch.StartNew();
                while (Status(form) != "Cập nhật thành công" && wait.ElapsedMilliseconds < 10000)
                    Application.DoEvents();

                dangkyVnkey saved = ApiReg.GetRegisterEmail(email, "0905777888", 2);
                Assert.Equal("Cập nhật thành công", Status(form));
                Assert.True(saved.Id > 0);
                // Expects the form to keep the server Id in the Tag of txtCusName.
                Assert.Equal(saved.Id, Get<TextBox>(form, "txtCusName").Tag);
                Assert.True(ProcessReg.GetObjReg());
                Assert.Equal(saved.Id, RegInfo.Id);

                // A second OK click must not post again: because Ids are the record count plus
                // one, a new record would get saved.Id + 1, and RegInfo must keep the same Id.
                Get<Button>(form, "bttOK").PerformClick();
                Assert.Null(ApiReg.GetRegisterId(saved.Id + 1));
                Assert.Equal(saved.Id, RegInfo.Id);
            }
        }

        [Fact]
        public void GetCodeFillsFromServerOrSaysMissing()
        {
            dangkyVnkey posted = PostNew("Công ty C");
            using (frmDangky form = new frmDangky(false))
            {
                form.Show();
                Get<TextBox>(form, "txtEmail").Text = posted.Email;
                Get<TextBox>(form, "txtDienthoai").Text = posted.Dienthoai;
                // Relies on the combo index matching Loai.
                Get<ComboBox>(form, "CbbLoaiDK").SelectedIndex = posted.Loai;
                Get<Button>(form, "bttGetCode").PerformClick();
                Assert.Equal("Công ty C", Get<TextBox>(form, "txtCusName").Text);
                Assert.Equal(4, Get<NumericUpDown>(form, "txtSoluong").Value);
                Assert.Equal(100000, Get<NumericUpDown>(form, "txtSotien").Value);
                Assert.Equal(posted.Manaptien, Get<TextBox>(form, "txtManaptien").Text);
                Assert.True(ProcessReg.GetObjReg());
                Assert.Equal(posted.Id, RegInfo.Id);

                // An unknown e-mail should change only the status text and leave the entered
                // values and earlier fields as they were.
                Get<TextBox>(form, "txtEmail").Text = "khong.co@example.com";
                Get<Button>(form, "bttGetCode").PerformClick();
                Assert.Equal("Thông tin đăng ký không tồn tại. Đăng ký để được hỗ trợ tốt nhất", Status(form));
                Assert.Equal("khong.co@example.com", Get<TextBox>(form, "txtEmail").Text);
                Assert.Equal("Công ty C", Get<TextBox>(form, "txtCusName").Text);
            }
        }

        [Fact]
        public void StartLooksUpSavedServerId()
        {
            dangkyVnkey posted = PostNew("Công ty D");
            // The local copy gets a different name, so seeing the server's name proves that the
            // form fetched the record by its saved Id instead of showing the file.
            posted.CusName = "Tên cũ";
            ProcessReg.SetRegInfo(posted);
            ProcessReg.CreateUpdateReg();
            using (frmDangky form = new frmDangky(true))
            {
                Assert.Equal("Công ty D", Get<TextBox>(form, "txtCusName").Text);
                Assert.Equal("Chưa lấy mã bản quyền sử dụng", Status(form));
                Assert.Equal("Đăng ký", Get<Button>(form, "bttOK").Text);
            }
        }
    }
}
