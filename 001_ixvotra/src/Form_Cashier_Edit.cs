/*
 * Edits an existing cashier account or creates a new one. The caller may set User before the form
 * loads. Load then copies that object into the text boxes, or builds a fresh cashier record and
 * unlocks the account box when User is null. The save button runs sure(), which checks the boxes,
 * writes them back onto the same user object and passes it to SqlHepler. Whether the account box
 * is enabled is the only mode flag, deciding both the duplicate-account check and which save call
 * is used.
 */
namespace ixvotra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DSkin;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;

    public class Form_Cashier_Edit : MyForm
    {
        private IContainer components;
        /// <summary>
        /// Used by sure() both for the duplicate-account lookup and for the final save.
        /// </summary>
        private SqlHepler zSqlite = new SqlHepler();

        public Form_Cashier_Edit()
        {
            this.InitializeComponent();
        }

        private void btn_addtag_Click(object sender, EventArgs e)
        {
            new Form_Ghs_List().ShowDialog();
        }

        /// <summary>
        /// The button is re-enabled after sure() returns, whether it saved or stopped early at a
        /// failed check.
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            this.btn_sure.Enabled = false;
            this.sure();
            this.btn_sure.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_Cashier_Edit_Load(object sender, EventArgs e)
        {
            // Without a User it is Form_Cashier_Add: a new till account, whose Pass is null so that
            // sure() checks an empty password too.
            if (this.editUser == null)
            {
                this.editUser = new zUser { Type = info.type_cashier, Pass = null };
                this.tb_userid.Enabled = true;
                this.Text = "新增收银员";
            }
            this.tb_userid.Text = this.editUser.Userid;
            this.tb_pass.Text = this.editUser.Pass;
            this.tb_name.Text = this.editUser.Name;
            this.tb_address.Text = this.editUser.Address;
            this.tb_phone.Text = this.editUser.Phone;
            this.tb_name.Focus();
        }

        /// <summary>
        /// Escape reaches this handler even while a text box has focus, because InitializeComponent
        /// sets KeyPreview on the form.
        /// </summary>
        private void Form_Pos_User_Add_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// tb_userid starts disabled here, so the account of an existing cashier cannot be changed;
        /// only Load re-enables it, for a new record.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form_Cashier_Edit));
            this.dSkinPanel1 = new DSkinPanel();
            this.dSkinPanel9 = new DSkinPanel();
            this.dSkinLabel8 = new DSkinLabel();
            this.tb_address = new DSkinTextBox();
            this.dSkinPanel7 = new DSkinPanel();
            this.dSkinLabel6 = new DSkinLabel();
            this.tb_phone = new DSkinTextBox();
            this.dSkinPanel6 = new DSkinPanel();
            this.dSkinLabel4 = new DSkinLabel();
            this.dSkinLabel5 = new DSkinLabel();
            this.tb_name = new DSkinTextBox();
            this.dSkinPanel2 = new DSkinPanel();
            this.dSkinLabel11 = new DSkinLabel();
            this.dSkinLabel1 = new DSkinLabel();
            this.tb_pass = new DSkinTextBox();
            this.dSkinPanel3 = new DSkinPanel();
            this.dSkinLabel2 = new DSkinLabel();
            this.dSkinLabel10 = new DSkinLabel();
            this.tb_userid = new DSkinTextBox();
            this.btn_sure = new DSkinButton();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel9.SuspendLayout();
            this.dSkinPanel7.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            base.SuspendLayout();
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Borders.AllColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel1.Borders.BottomColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel1.Borders.LeftColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel1.Borders.RightColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel1.Borders.TopColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel9);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Location = new Point(0x10, 0x3a);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image) manager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(0x1aa, 0xca);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.dSkinPanel9.BackColor = Color.Transparent;
            this.dSkinPanel9.Borders.BottomColor = Color.FromArgb(0xe7, 0xd6, 0xc6);
            this.dSkinPanel9.Borders.LeftColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel9.Borders.LeftWidth = 0;
            this.dSkinPanel9.Borders.RightColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel9.Borders.RightWidth = 0;
            this.dSkinPanel9.Borders.TopColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel9.Borders.TopWidth = 0;
            this.dSkinPanel9.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel9.Controls.Add(this.tb_address);
            this.dSkinPanel9.Dock = DockStyle.Top;
            this.dSkinPanel9.Location = new Point(0, 160);
            this.dSkinPanel9.Name = "dSkinPanel9";
            this.dSkinPanel9.RightBottom = (Image) manager.GetObject("dSkinPanel9.RightBottom");
            this.dSkinPanel9.Size = new Size(0x1aa, 40);
            this.dSkinPanel9.TabIndex = 15;
            this.dSkinPanel9.Text = "dSkinPanel9";
            this.dSkinLabel8.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dSkinLabel8.Location = new Point(13, 13);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new Size(0x2c, 0x13);
            this.dSkinLabel8.TabIndex = 7;
            this.dSkinLabel8.Text = "地址:";
            this.tb_address.BitmapCache = false;
            this.tb_address.BorderColor = Color.Transparent;
            this.tb_address.FocusedBorderColor = Color.Transparent;
            this.tb_address.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tb_address.ForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.tb_address.HoverBorderColor = Color.Transparent;
            this.tb_address.Location = new Point(0x3f, 6);
            this.tb_address.Name = "tb_address";
            this.tb_address.Size = new Size(0x158, 0x1d);
            this.tb_address.TabIndex = 6;
            this.tb_address.TransparencyKey = Color.Empty;
            this.tb_address.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_address.WaterText = "";
            this.tb_address.WaterTextOffset = new Point(0, 0);
            this.dSkinPanel7.BackColor = Color.Transparent;
            this.dSkinPanel7.Borders.BottomColor = Color.FromArgb(0xe7, 0xd6, 0xc6);
            this.dSkinPanel7.Borders.LeftColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel7.Borders.LeftWidth = 0;
            this.dSkinPanel7.Borders.RightColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel7.Borders.RightWidth = 0;
            this.dSkinPanel7.Borders.TopColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel7.Borders.TopWidth = 0;
            this.dSkinPanel7.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel7.Controls.Add(this.tb_phone);
            this.dSkinPanel7.Dock = DockStyle.Top;
            this.dSkinPanel7.Location = new Point(0, 120);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.RightBottom = (Image) manager.GetObject("dSkinPanel7.RightBottom");
            this.dSkinPanel7.Size = new Size(0x1aa, 40);
            this.dSkinPanel7.TabIndex = 13;
            this.dSkinPanel7.Text = "dSkinPanel7";
            this.dSkinLabel6.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dSkinLabel6.Location = new Point(13, 13);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new Size(0x2c, 0x13);
            this.dSkinLabel6.TabIndex = 7;
            this.dSkinLabel6.Text = "电话:";
            this.tb_phone.BitmapCache = false;
            this.tb_phone.BorderColor = Color.Transparent;
            this.tb_phone.FocusedBorderColor = Color.Transparent;
            this.tb_phone.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tb_phone.ForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.tb_phone.HoverBorderColor = Color.Transparent;
            this.tb_phone.Location = new Point(0x3f, 6);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new Size(0x158, 0x1d);
            this.tb_phone.TabIndex = 6;
            this.tb_phone.TransparencyKey = Color.Empty;
            this.tb_phone.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_phone.WaterText = "";
            this.tb_phone.WaterTextOffset = new Point(0, 0);
            this.tb_phone.KeyPress += new KeyPressEventHandler(this.tb_phone_KeyPress);
            this.dSkinPanel6.BackColor = Color.Transparent;
            this.dSkinPanel6.Borders.BottomColor = Color.FromArgb(0xe7, 0xd6, 0xc6);
            this.dSkinPanel6.Borders.LeftColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel6.Borders.LeftWidth = 0;
            this.dSkinPanel6.Borders.RightColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel6.Borders.RightWidth = 0;
            this.dSkinPanel6.Borders.TopColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel6.Borders.TopWidth = 0;
            this.dSkinPanel6.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel6.Controls.Add(this.tb_name);
            this.dSkinPanel6.Dock = DockStyle.Top;
            this.dSkinPanel6.Location = new Point(0, 80);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = (Image) manager.GetObject("dSkinPanel6.RightBottom");
            this.dSkinPanel6.Size = new Size(0x1aa, 40);
            this.dSkinPanel6.TabIndex = 12;
            this.dSkinPanel6.Text = "dSkinPanel6";
            this.dSkinLabel4.Font = new Font("宋体", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dSkinLabel4.ForeColor = Color.Red;
            this.dSkinLabel4.Location = new Point(3, 13);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new Size(13, 0x11);
            this.dSkinLabel4.TabIndex = 11;
            this.dSkinLabel4.Text = "*";
            this.dSkinLabel5.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dSkinLabel5.Location = new Point(13, 13);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new Size(0x2c, 0x13);
            this.dSkinLabel5.TabIndex = 7;
            this.dSkinLabel5.Text = "姓名:";
            this.tb_name.BitmapCache = false;
            this.tb_name.BorderColor = Color.Transparent;
            this.tb_name.FocusedBorderColor = Color.Transparent;
            this.tb_name.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tb_name.ForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.tb_name.HoverBorderColor = Color.Transparent;
            this.tb_name.Location = new Point(0x3f, 6);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new Size(0x158, 0x1d);
            this.tb_name.TabIndex = 6;
            this.tb_name.TransparencyKey = Color.Empty;
            this.tb_name.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_name.WaterText = "";
            this.tb_name.WaterTextOffset = new Point(0, 0);
            this.dSkinPanel2.BackColor = Color.Transparent;
            this.dSkinPanel2.Borders.BottomColor = Color.FromArgb(0xe7, 0xd6, 0xc6);
            this.dSkinPanel2.Borders.LeftColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Controls.Add(this.tb_pass);
            this.dSkinPanel2.Dock = DockStyle.Top;
            this.dSkinPanel2.Location = new Point(0, 40);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = (Image) manager.GetObject("dSkinPanel2.RightBottom");
            this.dSkinPanel2.Size = new Size(0x1aa, 40);
            this.dSkinPanel2.TabIndex = 9;
            this.dSkinPanel2.Text = "dSkinPanel2";
            this.dSkinLabel11.Font = new Font("宋体", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dSkinLabel11.ForeColor = Color.Red;
            this.dSkinLabel11.Location = new Point(3, 13);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new Size(13, 0x11);
            this.dSkinLabel11.TabIndex = 10;
            this.dSkinLabel11.Text = "*";
            this.dSkinLabel1.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dSkinLabel1.Location = new Point(13, 13);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(0x2c, 0x13);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "密码:";
            this.tb_pass.BitmapCache = false;
            this.tb_pass.BorderColor = Color.Transparent;
            this.tb_pass.FocusedBorderColor = Color.Transparent;
            this.tb_pass.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tb_pass.ForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.tb_pass.HoverBorderColor = Color.Transparent;
            this.tb_pass.Location = new Point(0x3f, 6);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new Size(0x158, 0x1d);
            this.tb_pass.TabIndex = 6;
            this.tb_pass.TransparencyKey = Color.Empty;
            this.tb_pass.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_pass.WaterText = "";
            this.tb_pass.WaterTextOffset = new Point(0, 0);
            this.tb_pass.KeyPress += new KeyPressEventHandler(this.tb_pass_KeyPress);
            this.dSkinPanel3.BackColor = Color.Transparent;
            this.dSkinPanel3.Borders.BottomColor = Color.FromArgb(0xe7, 0xd6, 0xc6);
            this.dSkinPanel3.Borders.LeftColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel3.Borders.LeftWidth = 0;
            this.dSkinPanel3.Borders.RightColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel3.Borders.RightWidth = 0;
            this.dSkinPanel3.Borders.TopColor = Color.FromArgb(0xb9, 0x8a, 0x54);
            this.dSkinPanel3.Borders.TopWidth = 0;
            this.dSkinPanel3.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel10);
            this.dSkinPanel3.Controls.Add(this.tb_userid);
            this.dSkinPanel3.Dock = DockStyle.Top;
            this.dSkinPanel3.Location = new Point(0, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = (Image) manager.GetObject("dSkinPanel3.RightBottom");
            this.dSkinPanel3.Size = new Size(0x1aa, 40);
            this.dSkinPanel3.TabIndex = 8;
            this.dSkinPanel3.Text = "dSkinPanel3";
            this.dSkinLabel2.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.dSkinLabel2.Location = new Point(13, 13);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(0x2c, 0x13);
            this.dSkinLabel2.TabIndex = 7;
            this.dSkinLabel2.Text = "帐号:";
            this.dSkinLabel10.Font = new Font("宋体", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dSkinLabel10.ForeColor = Color.Red;
            this.dSkinLabel10.Location = new Point(3, 12);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new Size(13, 0x11);
            this.dSkinLabel10.TabIndex = 8;
            this.dSkinLabel10.Text = "*";
            this.tb_userid.BitmapCache = false;
            this.tb_userid.BorderColor = Color.Transparent;
            this.tb_userid.Enabled = false;
            this.tb_userid.FocusedBorderColor = Color.Transparent;
            this.tb_userid.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tb_userid.ForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.tb_userid.HoverBorderColor = Color.Transparent;
            this.tb_userid.Location = new Point(0x3f, 6);
            this.tb_userid.Name = "tb_userid";
            this.tb_userid.Size = new Size(0x158, 0x1d);
            this.tb_userid.TabIndex = 6;
            this.tb_userid.TransparencyKey = Color.Empty;
            this.tb_userid.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_userid.WaterText = "";
            this.tb_userid.WaterTextOffset = new Point(0, 0);
            this.tb_userid.KeyPress += new KeyPressEventHandler(this.tb_userid_KeyPress);
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = Color.FromArgb(0xcb, 0x63, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(0xcb, 0x63, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.None;
            this.btn_sure.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.HoverColor = Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(0x10, 0x115);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(0x1aa, 0x2c);
            this.btn_sure.TabIndex = 11;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "保存修改";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.BorderColor = Color.FromArgb(0, 0x99, 0xcb);
            base.BorderWidth = 5;
            base.CanResize = false;
            base.CaptionBackColors = new Color[] { Color.FromArgb(0, 0x99, 0xcb) };
            base.CaptionCenter = true;
            base.CaptionColor = Color.White;
            base.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            base.CaptionHeight = 40;
            base.CaptionOffset = new Point(60, 5);
            base.CaptionShowMode = TextShowModes.Ordinary;
            base.ClientSize = new Size(460, 340);
            base.CloseBox.NormalColor = Color.White;
            base.Controls.Add(this.btn_sure);
            base.Controls.Add(this.dSkinPanel1);
            base.DoubleClickMaximized = false;
            base.DrawIcon = false;
            base.EnableAnimation = false;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_Cashier_Edit";
            base.Radius = 10;
            base.ShadowColor = Color.DimGray;
            base.ShadowWidth = 3;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "编辑收银员信息";
            base.Load += new EventHandler(this.Form_Cashier_Edit_Load);
            base.KeyDown += new KeyEventHandler(this.Form_Pos_User_Add_KeyDown);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel9.ResumeLayout(false);
            this.dSkinPanel9.PerformLayout();
            this.dSkinPanel7.ResumeLayout(false);
            this.dSkinPanel7.PerformLayout();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            base.ResumeLayout(false);
        }

        private void sure()
        {
            // Each field is written onto editUser as its check passes, so a failed later check
            // leaves earlier fields already changed on the object the caller supplied.
            this.editUser.Name = this.tb_name.Text.Trim();
            if (this.editUser.Name == "")
            {
                zTool.msg("请填写收银员姓名！", false);
                this.tb_name.Focus();
            }
            else
            {
                this.editUser.Userid = this.tb_userid.Text.Trim();
                // Checked only in add mode. An account such as "ab" fails on length; otherwise the
                // lookup must return a record whose Userid is empty, which the code treats as no
                // existing cashier with that account.
                if (this.tb_userid.Enabled && (this.editUser.Userid.Length < 3 || this.zSqlite.getCashier(this.editUser.Userid).Userid != ""))
                {
                    zTool.msg("帐号要求3位以上，且不能与已有帐号重复！", false);
                    this.tb_userid.Focus();
                    return;
                }
                string str = this.tb_pass.Text.Trim();
                // In edit mode the box was filled with the stored Pass value, so leaving it
                // untouched skips this branch and keeps that value unchanged. Any new entry must
                // pass the length check and is stored as its md5 hash. In add mode Pass is null,
                // so even an empty box enters here and fails the 6-to-20 check.
                if (str != this.editUser.Pass)
                {
                    if ((str.Length > 20) || (str.Length < 6))
                    {
                        zTool.msg("密码要求6到20位！", false);
                        this.tb_pass.Text = "";
                        this.tb_pass.Focus();
                        return;
                    }
                    this.editUser.Pass = zTool.md5(str);
                }
                this.editUser.Phone = this.tb_phone.Text.Trim();
                this.editUser.Address = this.tb_address.Text.Trim();
                // The same enabled flag picks addCashier for a new cashier or editUser for an
                // existing one. On failure the form stays open for another try.
                if (this.tb_userid.Enabled ? this.zSqlite.addCashier(this.editUser) : this.zSqlite.editUser(this.editUser, "cashier"))
                {
                    zTool.msg("信息编辑成功！", false);
                    base.Close();
                }
                else
                {
                    zTool.msg("修改失败", false);
                }
            }
        }

        private void tb_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justIntChar(sender, e);
        }

        private void tb_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }

        private void tb_userid_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justIntChar(sender, e);
        }

        /// <summary>
        /// Set this before the form loads. The object is edited in place, and leaving it null opens
        /// the form for a new cashier.
        /// </summary>
        public zUser User
        {
            get
            {
                return this.editUser;
            }
            set
            {
                this.editUser = value;
            }
        }
        private DSkinPanel dSkinPanel1;
        private DSkinPanel dSkinPanel3;
        private DSkinLabel dSkinLabel2;
        private DSkinTextBox tb_userid;
        private DSkinButton btn_sure;
        private DSkinPanel dSkinPanel2;
        private DSkinLabel dSkinLabel1;
        private DSkinTextBox tb_pass;
        private DSkinPanel dSkinPanel7;
        private DSkinLabel dSkinLabel6;
        private DSkinTextBox tb_phone;
        private DSkinPanel dSkinPanel6;
        private DSkinLabel dSkinLabel5;
        private DSkinTextBox tb_name;
        private DSkinLabel dSkinLabel10;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel11;
        private DSkinPanel dSkinPanel9;
        private DSkinLabel dSkinLabel8;
        private DSkinTextBox tb_address;
        private zUser editUser;
    }
}
