namespace ixvotra
{
    partial class Form_Seller_Add
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Seller_Add));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel9 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.tb_address = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel7 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.tb_phone = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.tb_tc2 = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.tb_tc = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.tb_name = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.tb_userid = new DSkin.Controls.DSkinTextBox();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel9.SuspendLayout();
            this.dSkinPanel7.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel9);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Location = new System.Drawing.Point(16, 58);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(426, 207);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinPanel9
            // 
            this.dSkinPanel9.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel9.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel9.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel9.Borders.LeftWidth = 0;
            this.dSkinPanel9.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel9.Borders.RightWidth = 0;
            this.dSkinPanel9.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel9.Borders.TopWidth = 0;
            this.dSkinPanel9.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel9.Controls.Add(this.tb_address);
            this.dSkinPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel9.Location = new System.Drawing.Point(0, 160);
            this.dSkinPanel9.Name = "dSkinPanel9";
            this.dSkinPanel9.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel9.RightBottom")));
            this.dSkinPanel9.Size = new System.Drawing.Size(426, 40);
            this.dSkinPanel9.TabIndex = 18;
            this.dSkinPanel9.Text = "dSkinPanel9";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel8.Location = new System.Drawing.Point(13, 13);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(44, 19);
            this.dSkinLabel8.TabIndex = 7;
            this.dSkinLabel8.Text = "地址:";
            // 
            // tb_address
            // 
            this.tb_address.BitmapCache = false;
            this.tb_address.BorderColor = System.Drawing.Color.Transparent;
            this.tb_address.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_address.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_address.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_address.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_address.Location = new System.Drawing.Point(63, 6);
            this.tb_address.Name = "tb_address";
            this.tb_address.Size = new System.Drawing.Size(344, 29);
            this.tb_address.TabIndex = 6;
            this.tb_address.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_address.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_address.WaterText = "";
            this.tb_address.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinPanel7
            // 
            this.dSkinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel7.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel7.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel7.Borders.LeftWidth = 0;
            this.dSkinPanel7.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel7.Borders.RightWidth = 0;
            this.dSkinPanel7.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel7.Borders.TopWidth = 0;
            this.dSkinPanel7.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel7.Controls.Add(this.tb_phone);
            this.dSkinPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel7.Location = new System.Drawing.Point(0, 120);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel7.RightBottom")));
            this.dSkinPanel7.Size = new System.Drawing.Size(426, 40);
            this.dSkinPanel7.TabIndex = 17;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel6.Location = new System.Drawing.Point(13, 13);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(44, 19);
            this.dSkinLabel6.TabIndex = 7;
            this.dSkinLabel6.Text = "电话:";
            // 
            // tb_phone
            // 
            this.tb_phone.BitmapCache = false;
            this.tb_phone.BorderColor = System.Drawing.Color.Transparent;
            this.tb_phone.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_phone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_phone.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_phone.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_phone.Location = new System.Drawing.Point(63, 6);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new System.Drawing.Size(344, 29);
            this.tb_phone.TabIndex = 6;
            this.tb_phone.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_phone.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_phone.WaterText = "";
            this.tb_phone.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel2.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel2.Controls.Add(this.tb_tc2);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Controls.Add(this.tb_tc);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 80);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(426, 40);
            this.dSkinPanel2.TabIndex = 16;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel7.Location = new System.Drawing.Point(360, 11);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(47, 21);
            this.dSkinLabel7.TabIndex = 15;
            this.dSkinLabel7.Text = "元/件";
            // 
            // tb_tc2
            // 
            this.tb_tc2.BitmapCache = false;
            this.tb_tc2.BorderColor = System.Drawing.Color.Transparent;
            this.tb_tc2.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_tc2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tc2.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_tc2.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_tc2.Location = new System.Drawing.Point(294, 6);
            this.tb_tc2.Name = "tb_tc2";
            this.tb_tc2.Size = new System.Drawing.Size(60, 29);
            this.tb_tc2.TabIndex = 14;
            this.tb_tc2.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_tc2.WaterFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tc2.WaterText = "0";
            this.tb_tc2.WaterTextOffset = new System.Drawing.Point(7, 7);
            this.tb_tc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_tc2_KeyPress);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel3.Location = new System.Drawing.Point(129, 11);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(72, 21);
            this.dSkinLabel3.TabIndex = 13;
            this.dSkinLabel3.Text = "% 销售额";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new System.Drawing.Point(13, 13);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(44, 19);
            this.dSkinLabel1.TabIndex = 7;
            this.dSkinLabel1.Text = "提成:";
            // 
            // tb_tc
            // 
            this.tb_tc.BitmapCache = false;
            this.tb_tc.BorderColor = System.Drawing.Color.Transparent;
            this.tb_tc.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_tc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tc.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_tc.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_tc.Location = new System.Drawing.Point(63, 6);
            this.tb_tc.Name = "tb_tc";
            this.tb_tc.Size = new System.Drawing.Size(60, 29);
            this.tb_tc.TabIndex = 6;
            this.tb_tc.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_tc.WaterFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tc.WaterText = "0";
            this.tb_tc.WaterTextOffset = new System.Drawing.Point(7, 7);
            this.tb_tc.TextChanged += new System.EventHandler(this.tb_tc_TextChanged);
            this.tb_tc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tc_KeyDown);
            this.tb_tc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_tc_KeyPress);
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel6.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel6.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel6.Borders.LeftWidth = 0;
            this.dSkinPanel6.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel6.Borders.RightWidth = 0;
            this.dSkinPanel6.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel6.Borders.TopWidth = 0;
            this.dSkinPanel6.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel6.Controls.Add(this.tb_name);
            this.dSkinPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel6.Location = new System.Drawing.Point(0, 40);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel6.RightBottom")));
            this.dSkinPanel6.Size = new System.Drawing.Size(426, 40);
            this.dSkinPanel6.TabIndex = 12;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel4.Location = new System.Drawing.Point(3, 13);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(13, 17);
            this.dSkinLabel4.TabIndex = 11;
            this.dSkinLabel4.Text = "*";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.Location = new System.Drawing.Point(13, 13);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(44, 19);
            this.dSkinLabel5.TabIndex = 7;
            this.dSkinLabel5.Text = "姓名:";
            // 
            // tb_name
            // 
            this.tb_name.BitmapCache = false;
            this.tb_name.BorderColor = System.Drawing.Color.Transparent;
            this.tb_name.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_name.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_name.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_name.Location = new System.Drawing.Point(63, 6);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(344, 29);
            this.tb_name.TabIndex = 6;
            this.tb_name.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_name.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_name.WaterText = "";
            this.tb_name.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel3.Borders.LeftWidth = 0;
            this.dSkinPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel3.Borders.RightWidth = 0;
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel3.Borders.TopWidth = 0;
            this.dSkinPanel3.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel10);
            this.dSkinPanel3.Controls.Add(this.tb_userid);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(426, 40);
            this.dSkinPanel3.TabIndex = 8;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(13, 13);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(44, 19);
            this.dSkinLabel2.TabIndex = 7;
            this.dSkinLabel2.Text = "编号:";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel10.ForeColor = System.Drawing.Color.Red;
            this.dSkinLabel10.Location = new System.Drawing.Point(3, 12);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(13, 17);
            this.dSkinLabel10.TabIndex = 8;
            this.dSkinLabel10.Text = "*";
            // 
            // tb_userid
            // 
            this.tb_userid.BitmapCache = false;
            this.tb_userid.BorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_userid.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_userid.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Location = new System.Drawing.Point(63, 6);
            this.tb_userid.Name = "tb_userid";
            this.tb_userid.Size = new System.Drawing.Size(344, 29);
            this.tb_userid.TabIndex = 6;
            this.tb_userid.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_userid.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_userid.WaterText = "";
            this.tb_userid.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_userid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_userid_KeyPress);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(16, 279);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(426, 44);
            this.btn_sure.TabIndex = 11;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "新增销售员";
            ((DSkin.Controls.DSkinLabel)this.btn_sure).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel9.Location = new System.Drawing.Point(234, 5);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(24, 31);
            this.dSkinLabel9.TabIndex = 22;
            this.dSkinLabel9.Text = "+";
            // 
            // Form_Seller_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(0, 153, 203)};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(60, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(460, 340);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Seller_Add";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 3;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增销售员";
            this.Load += new System.EventHandler(this.Form_Cashier_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Pos_User_Add_KeyDown);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel9.ResumeLayout(false);
            this.dSkinPanel9.PerformLayout();
            this.dSkinPanel7.ResumeLayout(false);
            this.dSkinPanel7.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinTextBox tb_userid;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinTextBox tb_name;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinPanel dSkinPanel9;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinTextBox tb_address;
        private DSkin.Controls.DSkinPanel dSkinPanel7;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinTextBox tb_phone;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinTextBox tb_tc;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinTextBox tb_tc2;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
    }
}
