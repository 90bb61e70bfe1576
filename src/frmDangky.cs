/*
 * Lets a user register or look up a license record for one of three products and keeps a local
 * copy of it. Input from the text boxes, combo box and numeric fields is validated, then looked up
 * through ApiReg by email, phone and product index. The record found is either shown back or, when
 * none exists, posted as a new one. Every record that gets stored goes through
 * ProcessReg.SetRegInfo followed by ProcessReg.CreateUpdateReg. ShowRecord is the shared path that
 * refetches a record by Id, copies it into the controls and sets the status text and OK button
 * caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Microsoft.VisualBasic;
using System.Drawing.Text;
using System.Diagnostics;

namespace VnKey
{
    public class frmDangky : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtCusName;
        private TextBox txtEmail;
        private TextBox txtDienthoai;
        private Label label3;
        private NumericUpDown txtSoluong;
        private Label label4;
        private Label label5;
        private NumericUpDown txtSotien;
        private PictureBox pictureBox1;
        private TextBox txtManaptien;
        private Label label6;
        private ComboBox CbbLoaiDK;
        private Label label7;
        private Button bttOK;
        private Button bttExit;
        private Label label8;
        private TextBox txtActivateCode;
        private Button bttGetCode;
        private DateTimePicker txtNgaydangky;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lbMsg;
        private ToolStripStatusLabel lbInfo;
        private Label label9;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lnkOnline;
        private CheckBox chkShow;
        private Label label10;
        private DateTimePicker txtNgayhethan;
        private Label label11;
        /// <summary>
        /// Set by the caller: true makes the exit button end the whole application, false only
        /// closes this form.
        /// </summary>
        private bool isExitcode = false;
        private IContainer components = null;

        public frmDangky(bool isExit)
        {
            InitializeComponent();
            // Selects the first product before InitRegForm runs, so the combo holds a valid index
            // even when no stored record overwrites it.
            CbbLoaiDK.SelectedIndex = 0;
            InitRegForm();
            isExitcode = isExit;
        }

        /// <summary>
        /// Derives the amount as 25000 per user, so 3 users gives 75000. The read-only txtSotien
        /// gets its value only here and when a record is loaded.
        /// </summary>
        private void txtSoluong_ValueChanged(object sender, EventArgs e)
        {
            txtSotien.Value = txtSoluong.Value * 25000;
        }

        /// <summary>
        /// Rebuilds the top-up code from three parts: today's date as yyyyMMdd, a five-letter tag
        /// for the combo index (0 VNKEY, 1 TNDIC, anything else VNKTN) and the trimmed phone. Phone
        /// 0901 with index 1 gives the eight date digits followed by TNDIC0901. It runs only on
        /// phone edits, so the product selected at that moment is the one embedded.
        /// </summary>
        private void txtDienthoai_TextChanged(object sender, EventArgs e)
        {
            string strLoai = string.Empty;
            string strExp = DateTime.Today.ToString("yyyyMMdd");
            if (CbbLoaiDK.SelectedIndex == 0) strLoai = "VNKEY";
            else if (CbbLoaiDK.SelectedIndex == 1) strLoai = "TNDIC";
            else strLoai = "VNKTN";
            txtManaptien.Text = strExp + strLoai + txtDienthoai.Text.Trim();
        }

        /// <summary>
        /// Picks the startup source from ProcessReg.GetObjReg. When it returns false the controls
        /// are filled straight from RegInfo; otherwise ShowRecord refetches RegInfo.Id from ApiReg
        /// and the status line reports the activation state.
        /// </summary>
        private void InitRegForm()
        {
            bool check = ProcessReg.GetObjReg();
            bool isOk = false;
            if (!check)
            {
                txtCusName.Tag = RegInfo.Id;
                txtCusName.Text = RegInfo.CusName;
                txtEmail.Text = RegInfo.Email;
                txtDienthoai.Text = RegInfo.Dienthoai;
                // Soluong is assigned first because it fires txtSoluong_ValueChanged; the stored
                // Sotien on the next line then replaces the recomputed amount.
                txtSoluong.Value = RegInfo.Soluong;
                txtSotien.Value = RegInfo.Sotien;
                txtSotien.Tag = RegInfo.Thanhtoan;
                CbbLoaiDK.SelectedIndex = RegInfo.Loai;
                txtManaptien.Text = RegInfo.Manaptien;
                txtNgaydangky.Value = RegInfo.Ngaydangky;
                txtNgayhethan.Value = RegInfo.Ngayhethan;
                chkShow.Checked = RegInfo.Show;
                txtActivateCode.Text = RegInfo.ActivateCode;
            }
            else
            {
                isOk = ShowRecord(RegInfo.Id);
                if (isOk)
                {
                    // Three states: checked with a code means activated, no code means no license
                    // code fetched yet, and a code without the check means not activated or
                    // expired. This replaces the message ShowRecord just set.
                    if (chkShow.Checked && !string.IsNullOrEmpty(txtActivateCode.Text))
                        lbMsg.Text = "Bản quyền đã được kích hoạt";
                    else if (string.IsNullOrEmpty(txtActivateCode.Text)) lbMsg.Text = "Chưa lấy mã bản quyền sử dụng";
                    else lbMsg.Text = "Chưa kích hoạt hệ thống hoặc giấy phép hết hạn";
                }
            }
            // The caption follows RegInfo.Show whichever branch ran.
            bttOK.Text = RegInfo.Show ? "Cập nhật" : "Đăng ký";
        }

        /// <summary>
        /// Checks email, name, phone and product in that order, stopping at the first failure with
        /// a message and focus on that field. As async void it cannot be awaited by bttOK_Click, so
        /// exceptions raised after an await never reach that handler.
        /// </summary>
        private async void SaveDangky()
        {
            string mail = txtEmail.Text;
            string dienthoai = txtDienthoai.Text;

            int idloai = CbbLoaiDK.SelectedIndex;

            if (string.IsNullOrEmpty(mail) || !CheckMail.ValidateEmailAddress(mail))
            {
                MessageBox.Show("Lỗi địa chỉ Email", "Thông báo");
                txtEmail.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtCusName.Text))
            {
                MessageBox.Show("Đề nghị nhập tên tổ chức/cá nhân", "Thông báo");
                txtCusName.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtDienthoai.Text))
            {
                MessageBox.Show("Đề nghị nhập số điện thoại", "Thông báo");
                txtDienthoai.Focus();
                return;
            }

            if (CbbLoaiDK.SelectedIndex < 0)
            {
                MessageBox.Show("Đề nghị chọn sản phẩm", "Thông báo");
                CbbLoaiDK.Focus();
                return;
            }

            // A null result means no registration matches, so a new one is built and posted;
            // otherwise the existing Id is refetched.
            dangkyVnkey dto = ApiReg.GetRegisterEmail(mail, dienthoai, idloai);
            if (dto == null)
            {
                // New records start with Id 0 and Show false. Convert.ToInt32 turns a null Tag
                // into 0 and throws on amounts beyond int range, for example 85900 users giving
                // 2147500000.
                dto = new dangkyVnkey()
                {
                    Id = 0,
                    CusName = txtCusName.Text.Trim(),
                    Email = txtEmail.Text.Trim(),
                    Dienthoai = txtDienthoai.Text.Trim(),
                    Soluong = Convert.ToInt32(txtSoluong.Value),
                    Sotien = Convert.ToInt32(txtSotien.Value),
                    Thanhtoan = Convert.ToInt32(txtSotien.Tag),
                    Loai = CbbLoaiDK.SelectedIndex,
                    Manaptien = txtManaptien.Text.Trim(),
                    ActivateCode = txtActivateCode.Text.Trim(),
                    Ngaydangky = ConvertData.ToDateTime(txtNgaydangky.Value),
                    Ngayhethan = ConvertData.ToDateTime(txtNgayhethan.Value),
                    Show = false
                };

                // The server's returned record, not the local dto, is what gets mailed, stored and
                // shown, so its Id replaces the 0.
                dangkyVnkey resultApi = await ApiReg.PostDangKy(dto);
                if( resultApi != null)
                {
                    EmailModel objMail = new EmailModel();
                    objMail.Email = resultApi.Email;
                    objMail.Subject = "Cảnh báo đăng nhập";
                    await ApiReg.SendToCustomer(objMail);
                    if (ProcessReg.SetRegInfo(resultApi))
                    {
                        ProcessReg.CreateUpdateReg();
                        ShowRecord(resultApi.Id);
                        lbMsg.Text = "Cập nhật thành công";
                    }
                    else { lbMsg.Text = "Cập nhật thất bại"; }
                }
                else
                {
                    // When posting returns nothing, the unsent draft with Id 0 is still stored
                    // locally, so the user's input is kept.
                    ProcessReg.SetRegInfo(dto);
                    ProcessReg.CreateUpdateReg();
                    lbMsg.Text = "Vui lòng gửi mail đến support@publisher.example để nhận License";
                }
   
            }
            else
            {
                // The match is refetched by Id. If that succeeds the lookup result is stored;
                // otherwise a fresh draft from the controls is stored with no status message.
                bool isOK = ShowRecord(dto.Id);
                if (isOK)
                {
                    if (ProcessReg.SetRegInfo(dto))
                    {
                        ProcessReg.CreateUpdateReg();
                        lbMsg.Text = "Cập nhật thành công";
                    }
                    else { lbMsg.Text = "Cập nhật thất bại"; }
                }
                else
                {
                    dto = new dangkyVnkey()
                    {
                        Id = 0,
                        CusName = txtCusName.Text.Trim(),
                        Email = txtEmail.Text.Trim(),
                        Dienthoai = txtDienthoai.Text.Trim(),
                        Soluong = Convert.ToInt32(txtSoluong.Value),
                        Sotien = Convert.ToInt32(txtSotien.Value),
                        Thanhtoan = Convert.ToInt32(txtSotien.Tag),
                        Loai = CbbLoaiDK.SelectedIndex,
                        Manaptien = txtManaptien.Text.Trim(),
                        ActivateCode = txtActivateCode.Text.Trim(),
                        Ngaydangky = ConvertData.ToDateTime(txtNgaydangky.Value),
                        Ngayhethan = ConvertData.ToDateTime(txtNgayhethan.Value),
                        Show = false
                    };
                    if (ProcessReg.SetRegInfo(dto))
                        ProcessReg.CreateUpdateReg();
                }
            }
        }

        /// <summary>
        /// Validates only the email, then looks the registration up by email, phone and product. A
        /// match is copied into the controls and stored locally; a miss leaves the controls
        /// untouched and resets the caption to register.
        /// </summary>
        private async void bttGetCode_Click(object sender, EventArgs e)
        {
            string mail = txtEmail.Text;
            string dienthoai = txtDienthoai.Text;
            int idloai = CbbLoaiDK.SelectedIndex;

            if (string.IsNullOrEmpty(mail) || !CheckMail.ValidateEmailAddress(mail))
            {
                MessageBox.Show("Lỗi địa chỉ Email");
                txtEmail.Focus();
                return;
            }

            dangkyVnkey dto = ApiReg.GetRegisterEmail(mail, dienthoai, idloai);
            if (dto != null)
            {
                txtCusName.Tag = dto.Id;
                txtCusName.Text = dto.CusName;
                txtEmail.Text = dto.Email;
                txtDienthoai.Text = dto.Dienthoai;
                txtSoluong.Value = dto.Soluong;
                txtSotien.Value = dto.Sotien;
                txtSotien.Tag = dto.Thanhtoan;
                CbbLoaiDK.SelectedIndex = dto.Loai;
                txtManaptien.Text = dto.Manaptien;
                txtNgaydangky.Value = dto.Ngaydangky;
                txtNgayhethan.Value = dto.Ngayhethan;
                txtActivateCode.Text = dto.ActivateCode;
                chkShow.Checked = dto.Show;

                // Once Show is set, the top-up and activation codes can no longer be edited.
                txtManaptien.Enabled = !dto.Show;
                txtActivateCode.Enabled = !dto.Show;

                ProcessReg.SetRegInfo(dto);
                ProcessReg.CreateUpdateReg();
            }
            else
            {
                lbMsg.Text = "Thông tin đăng ký không tồn tại. Đăng ký để được hỗ trợ tốt nhất";
                bttOK.Text = "Đăng ký";
                return;
            }

            // For an active record a notification mail is requested, and the record is stored
            // again only when the reply text is non-empty.
            if (dto.Show)
            {
                if (!string.IsNullOrEmpty(dto.ActivateCode))
                    lbMsg.Text = "Lấy mã để sử dụng bản quyền";
                else lbMsg.Text = "Giấy phép sử dụng đã được kích hoạt";
                EmailModel objMail = new EmailModel();
                objMail.Email = dto.Email;
                objMail.Subject = "Cảnh báo đăng nhập";
                string msg = await ApiReg.SendToCustomer(objMail);
                if (!string.IsNullOrEmpty(msg))
                {
                    ProcessReg.SetRegInfo(dto);
                    ProcessReg.CreateUpdateReg();
                }
            }

            bttOK.Text = dto.Show ? "Cập nhật" : "Đăng ký";
        }

        /// <summary>
        /// Shared loader used at startup and after saving: it fetches by Id, copies every field
        /// into the controls, sets status and caption, and passes the record to SetRegInfo. It does
        /// not call CreateUpdateReg, so callers that need the local copy written do that
        /// themselves. It returns false with only the caption reset when nothing is found.
        /// </summary>
        private bool ShowRecord(int Id)
        {
            dangkyVnkey dto = ApiReg.GetRegisterId(Id);
            if (dto != null)
            {
                txtCusName.Tag = dto.Id;
                txtCusName.Text = dto.CusName;
                txtEmail.Text = dto.Email;
                txtDienthoai.Text = dto.Dienthoai;
                // Setting Soluong fires txtSoluong_ValueChanged, so Sotien must be assigned after
                // it to keep the stored amount rather than the recomputed one.
                txtSoluong.Value = dto.Soluong;
                txtSotien.Value = dto.Sotien;
                txtSotien.Tag = dto.Thanhtoan;
                CbbLoaiDK.SelectedIndex = dto.Loai;
                // The phone assignment above rebuilt Manaptien through txtDienthoai_TextChanged;
                // this line restores the stored code.
                txtManaptien.Text = dto.Manaptien;
                txtNgaydangky.Value = dto.Ngaydangky;
                txtNgayhethan.Value = dto.Ngayhethan;
                chkShow.Checked = dto.Show;
                txtActivateCode.Text = dto.ActivateCode;
                txtManaptien.Enabled = !dto.Show;
                txtActivateCode.Enabled = !dto.Show;

                lbMsg.Text = dto.Show ? "Chưa được cấp mã" : "Chờ cấp mã kích hoạt";
                bttOK.Text = dto.Show ? "Cập nhật" : "Đăng ký";

                ProcessReg.SetRegInfo(dto);
                return true;
            }
            bttOK.Text = "Đăng ký";
            return false;
        }

        private void bttOK_Click(object sender, EventArgs e)
        {
            SaveDangky();
        }

        private void bttExit_Click(object sender, EventArgs e)
        {
            if (isExitcode)
                Application.Exit();
            else this.Close();
        }

        /// <summary>
        /// Validates the email the same way as the other actions, escapes it for the query string
        /// and hands the resulting URL to Process.Start.
        /// </summary>
        private void lnkOnline_Click(object sender, EventArgs e)
        {
            string mail = txtEmail.Text;
            if (string.IsNullOrEmpty(mail) || !CheckMail.ValidateEmailAddress(mail))
            {
                MessageBox.Show("Lỗi địa chỉ Email");
                txtEmail.Focus();
                return;
            }
            string url = string.Format("https://www.publisher.example/vnk/Index?mail={0}", Uri.EscapeDataString(mail));
            Process.Start(url);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The combo items are listed in the index order 0 to 2 that the product
        /// tags and stored Loai values rely on. txtSotien and txtActivateCode are read-only, and
        /// chkShow and txtNgayhethan are disabled, so those four change only from code. txtSoluong
        /// and txtSotien have no upper bound, and the change, click and text handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDangky));
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtCusName = new TextBox();
            this.txtEmail = new TextBox();
            this.txtDienthoai = new TextBox();
            this.label3 = new Label();
            this.txtSoluong = new NumericUpDown();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtSotien = new NumericUpDown();
            this.pictureBox1 = new PictureBox();
            this.txtManaptien = new TextBox();
            this.label6 = new Label();
            this.CbbLoaiDK = new ComboBox();
            this.label7 = new Label();
            this.bttOK = new Button();
            this.bttExit = new Button();
            this.label8 = new Label();
            this.txtActivateCode = new TextBox();
            this.bttGetCode = new Button();
            this.txtNgaydangky = new DateTimePicker();
            this.statusStrip1 = new StatusStrip();
            this.lbInfo = new ToolStripStatusLabel();
            this.lbMsg = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.lnkOnline = new ToolStripStatusLabel();
            this.label9 = new Label();
            this.chkShow = new CheckBox();
            this.label10 = new Label();
            this.txtNgayhethan = new DateTimePicker();
            this.label11 = new Label();
            ((ISupportInitialize)(this.txtSoluong)).BeginInit();
            ((ISupportInitialize)(this.txtSotien)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(296, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(116, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tổ chức/cá nhân (*):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(296, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(98, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Địa chỉ email (*):";
            // 
            // txtCusName
            // 
            this.txtCusName.Location = new Point(420, 12);
            this.txtCusName.Name = "txtCusName";
            this.txtCusName.Size = new Size(291, 21);
            this.txtCusName.TabIndex = 0;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(420, 42);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(291, 21);
            this.txtEmail.TabIndex = 1;
            // 
            // txtDienthoai
            // 
            this.txtDienthoai.Location = new Point(420, 72);
            this.txtDienthoai.Name = "txtDienthoai";
            this.txtDienthoai.Size = new Size(291, 21);
            this.txtDienthoai.TabIndex = 2;
            this.txtDienthoai.TextChanged += new EventHandler(this.txtDienthoai_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(296, 75);
            this.label3.Name = "label3";
            this.label3.Size = new Size(122, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Điện thoại liên hệ (*):";
            // 
            // txtSoluong
            // 
            this.txtSoluong.Location = new Point(420, 132);
            this.txtSoluong.Maximum = decimal.MaxValue;
            this.txtSoluong.Name = "txtSoluong";
            this.txtSoluong.Size = new Size(68, 21);
            this.txtSoluong.TabIndex = 4;
            this.txtSoluong.TextAlign = HorizontalAlignment.Right;
            this.txtSoluong.Value = 1;
            this.txtSoluong.ValueChanged += new EventHandler(this.txtSoluong_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(296, 135);
            this.label4.Name = "label4";
            this.label4.Size = new Size(92, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "Số lượng users:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(495, 135);
            this.label5.Name = "label5";
            this.label5.Size = new Size(111, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Ủng hộ cộng đồng:";
            // 
            // txtSotien
            // 
            this.txtSotien.Location = new Point(610, 132);
            this.txtSotien.Maximum = decimal.MaxValue;
            this.txtSotien.Name = "txtSotien";
            this.txtSotien.ReadOnly = true;
            this.txtSotien.Size = new Size(101, 21);
            this.txtSotien.TabIndex = 5;
            this.txtSotien.TextAlign = HorizontalAlignment.Right;
            this.txtSotien.ThousandsSeparator = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(287, 313);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // txtManaptien
            // 
            this.txtManaptien.Location = new Point(420, 164);
            this.txtManaptien.Name = "txtManaptien";
            this.txtManaptien.Size = new Size(182, 21);
            this.txtManaptien.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(296, 107);
            this.label6.Name = "label6";
            this.label6.Size = new Size(113, 15);
            this.label6.TabIndex = 17;
            this.label6.Text = "Chọn sản phẩm (*):";
            // 
            // CbbLoaiDK
            // 
            this.CbbLoaiDK.FormattingEnabled = true;
            this.CbbLoaiDK.Items.AddRange(new object[] {
                "Bộ gõ dân tộc Việt VnKey",
                "Từ điển Tây Nguyên (TNDict)",
                "Trọn bộ phần mềm"});
            this.CbbLoaiDK.Location = new Point(420, 102);
            this.CbbLoaiDK.Name = "CbbLoaiDK";
            this.CbbLoaiDK.Size = new Size(291, 23);
            this.CbbLoaiDK.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(296, 167);
            this.label7.Name = "label7";
            this.label7.Size = new Size(91, 15);
            this.label7.TabIndex = 20;
            this.label7.Text = "Mã số nạp tiền:";
            // 
            // bttOK
            // 
            this.bttOK.Cursor = Cursors.Hand;
            this.bttOK.Location = new Point(518, 278);
            this.bttOK.Name = "bttOK";
            this.bttOK.Size = new Size(92, 26);
            this.bttOK.TabIndex = 12;
            this.bttOK.Text = "Đăng ký";
            this.bttOK.UseVisualStyleBackColor = true;
            this.bttOK.Click += new EventHandler(this.bttOK_Click);
            // 
            // bttExit
            // 
            this.bttExit.Cursor = Cursors.Hand;
            this.bttExit.Location = new Point(633, 278);
            this.bttExit.Name = "bttExit";
            this.bttExit.Size = new Size(75, 26);
            this.bttExit.TabIndex = 13;
            this.bttExit.Text = "Thoát";
            this.bttExit.UseVisualStyleBackColor = true;
            this.bttExit.Click += new EventHandler(this.bttExit_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(296, 197);
            this.label8.Name = "label8";
            this.label8.Size = new Size(80, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "Mã kích hoạt:";
            // 
            // txtActivateCode
            // 
            this.txtActivateCode.Location = new Point(420, 194);
            this.txtActivateCode.Name = "txtActivateCode";
            this.txtActivateCode.ReadOnly = true;
            this.txtActivateCode.Size = new Size(291, 21);
            this.txtActivateCode.TabIndex = 8;
            // 
            // bttGetCode
            // 
            this.bttGetCode.Cursor = Cursors.Hand;
            this.bttGetCode.Location = new Point(420, 278);
            this.bttGetCode.Name = "bttGetCode";
            this.bttGetCode.Size = new Size(75, 26);
            this.bttGetCode.TabIndex = 11;
            this.bttGetCode.Text = "Lấy mã";
            this.bttGetCode.UseVisualStyleBackColor = true;
            this.bttGetCode.Click += new EventHandler(this.bttGetCode_Click);
            // 
            // txtNgaydangky
            // 
            this.txtNgaydangky.CustomFormat = "dd/MM/yyyy";
            this.txtNgaydangky.Format = DateTimePickerFormat.Custom;
            this.txtNgaydangky.Location = new Point(607, 164);
            this.txtNgaydangky.Name = "txtNgaydangky";
            this.txtNgaydangky.Size = new Size(104, 21);
            this.txtNgaydangky.TabIndex = 7;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.lbInfo,
                this.lbMsg,
                this.toolStripStatusLabel1,
                this.lnkOnline});
            this.statusStrip1.Location = new Point(0, 313);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(739, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbInfo
            // 
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new Size(290, 17);
            this.lbInfo.Text = "Khai báo Email và Số điện thoại để nhận mã kích hoạt";
            // 
            // lbMsg
            // 
            this.lbMsg.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.lbMsg.ForeColor = Color.Red;
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Enabled = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(13, 17);
            this.toolStripStatusLabel1.Text = "||";
            // 
            // lnkOnline
            // 
            this.lnkOnline.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.lnkOnline.IsLink = true;
            this.lnkOnline.Name = "lnkOnline";
            this.lnkOnline.Size = new Size(96, 17);
            this.lnkOnline.Text = "Kích hoạt online";
            this.lnkOnline.Click += new EventHandler(this.lnkOnline_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(422, 247);
            this.label9.Name = "label9";
            this.label9.Size = new Size(279, 15);
            this.label9.TabIndex = 9;
            this.label9.Text = "Nếu ủng hộ vui lòng nhập nội dung là Mã nạp tiền";
            // 
            // chkShow
            // 
            this.chkShow.AutoSize = true;
            this.chkShow.Enabled = false;
            this.chkShow.Location = new Point(420, 221);
            this.chkShow.Name = "chkShow";
            this.chkShow.Size = new Size(77, 19);
            this.chkShow.TabIndex = 9;
            this.chkShow.Text = "Kích hoạt";
            this.chkShow.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(296, 225);
            this.label10.Name = "label10";
            this.label10.Size = new Size(110, 15);
            this.label10.TabIndex = 26;
            this.label10.Text = "Trạng thái đăng ký:";
            // 
            // txtNgayhethan
            // 
            this.txtNgayhethan.CustomFormat = "dd/MM/yyyy";
            this.txtNgayhethan.Enabled = false;
            this.txtNgayhethan.Format = DateTimePickerFormat.Custom;
            this.txtNgayhethan.Location = new Point(607, 220);
            this.txtNgayhethan.Name = "txtNgayhethan";
            this.txtNgayhethan.Size = new Size(104, 21);
            this.txtNgayhethan.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(515, 222);
            this.label11.Name = "label11";
            this.label11.Size = new Size(82, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "Ngày gia hạn:";
            // 
            // frmDangky
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(739, 335);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtNgayhethan);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chkShow);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtNgaydangky);
            this.Controls.Add(this.bttGetCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtActivateCode);
            this.Controls.Add(this.bttExit);
            this.Controls.Add(this.bttOK);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CbbLoaiDK);
            this.Controls.Add(this.txtManaptien);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSotien);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSoluong);
            this.Controls.Add(this.txtDienthoai);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtCusName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDangky";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ĐĂNG KÝ MIỄN PHÍ";
            ((ISupportInitialize)(this.txtSoluong)).EndInit();
            ((ISupportInitialize)(this.txtSotien)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
