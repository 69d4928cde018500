namespace ixvotra
{
    partial class Form_User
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_User));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_cz2 = new DSkin.Controls.DSkinButton();
            this.btn_edit = new DSkin.Controls.DSkinButton();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_jf_mx = new DSkin.Controls.DSkinButton();
            this.btn_ye_mx = new DSkin.Controls.DSkinButton();
            this.btn_dh = new DSkin.Controls.DSkinButton();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.btn_cz = new DSkin.Controls.DSkinButton();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.lab_jf = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.lab_balance = new DSkin.Controls.DSkinLabel();
            this.lab_name = new DSkin.Controls.DSkinLabel();
            this.lab_phone = new DSkin.Controls.DSkinLabel();
            this.lab_userid = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel10 = new DSkin.Controls.DSkinPanel();
            this.tb_bz = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel9 = new DSkin.Controls.DSkinPanel();
            this.lab_address = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel8 = new DSkin.Controls.DSkinPanel();
            this.lab_birthday = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel7 = new DSkin.Controls.DSkinPanel();
            this.lab_gdate = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.lab_cdate = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.lab_zk = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.lab_type = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel5.SuspendLayout();
            this.dSkinPanel10.SuspendLayout();
            this.dSkinPanel9.SuspendLayout();
            this.dSkinPanel8.SuspendLayout();
            this.dSkinPanel7.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.AllWidth = 0;
            this.dSkinPanel2.Borders.BottomWidth = 0;
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.btn_cz2);
            this.dSkinPanel2.Controls.Add(this.btn_edit);
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 519);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(762, 74);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_cz2
            // 
            this.btn_cz2.AdaptImage = true;
            this.btn_cz2.BaseColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btn_cz2.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btn_cz2.ButtonBorderWidth = 1;
            this.btn_cz2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cz2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cz2.ForeColor = System.Drawing.Color.White;
            this.btn_cz2.HoverColor = System.Drawing.Color.Empty;
            this.btn_cz2.HoverImage = null;
            this.btn_cz2.IsPureColor = true;
            this.btn_cz2.Location = new System.Drawing.Point(151, 17);
            this.btn_cz2.Name = "btn_cz2";
            this.btn_cz2.NormalImage = null;
            this.btn_cz2.PressColor = System.Drawing.Color.Empty;
            this.btn_cz2.PressedImage = null;
            this.btn_cz2.Radius = 3;
            this.btn_cz2.ShowButtonBorder = true;
            this.btn_cz2.Size = new System.Drawing.Size(120, 35);
            this.btn_cz2.TabIndex = 11;
            this.btn_cz2.TabStop = false;
            this.btn_cz2.Text = "充值";
            this.btn_cz2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cz2.TextPadding = 0;
            this.btn_cz2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_cz2.Click += new System.EventHandler(this.btn_cz2_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.AdaptImage = true;
            this.btn_edit.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_edit.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_edit.ButtonBorderWidth = 1;
            this.btn_edit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_edit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_edit.ForeColor = System.Drawing.Color.White;
            this.btn_edit.HoverColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverImage = null;
            this.btn_edit.IsPureColor = true;
            this.btn_edit.Location = new System.Drawing.Point(25, 17);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = null;
            this.btn_edit.PressColor = System.Drawing.Color.Empty;
            this.btn_edit.PressedImage = null;
            this.btn_edit.Radius = 3;
            this.btn_edit.ShowButtonBorder = true;
            this.btn_edit.Size = new System.Drawing.Size(120, 35);
            this.btn_edit.TabIndex = 10;
            this.btn_edit.TabStop = false;
            this.btn_edit.Text = "编辑";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_edit.TextPadding = 0;
            this.btn_edit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(614, 17);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 3;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(120, 35);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // bh2
            // 
            blendColor1.Color = System.Drawing.Color.Transparent;
            blendColor1.Position = 1F;
            this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1});
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // bh1
            // 
            blendColor2.Color = System.Drawing.Color.FromArgb(214, 232, 236);
            blendColor2.Position = 1F;
            this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor2});
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.btn_jf_mx);
            this.dSkinPanel1.Controls.Add(this.btn_ye_mx);
            this.dSkinPanel1.Controls.Add(this.btn_dh);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel1.Controls.Add(this.btn_cz);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel4);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Controls.Add(this.lab_name);
            this.dSkinPanel1.Controls.Add(this.lab_phone);
            this.dSkinPanel1.Controls.Add(this.lab_userid);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(762, 144);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_jf_mx
            // 
            this.btn_jf_mx.AdaptImage = true;
            this.btn_jf_mx.BaseColor = System.Drawing.Color.Coral;
            this.btn_jf_mx.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_jf_mx.ButtonBorderWidth = 1;
            this.btn_jf_mx.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_jf_mx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_jf_mx.ForeColor = System.Drawing.Color.White;
            this.btn_jf_mx.HoverColor = System.Drawing.Color.Empty;
            this.btn_jf_mx.HoverImage = null;
            this.btn_jf_mx.IsPureColor = true;
            this.btn_jf_mx.Location = new System.Drawing.Point(691, 104);
            this.btn_jf_mx.Name = "btn_jf_mx";
            this.btn_jf_mx.NormalImage = null;
            this.btn_jf_mx.PressColor = System.Drawing.Color.Empty;
            this.btn_jf_mx.PressedImage = null;
            this.btn_jf_mx.Radius = 5;
            this.btn_jf_mx.ShowButtonBorder = true;
            this.btn_jf_mx.Size = new System.Drawing.Size(33, 16);
            this.btn_jf_mx.TabIndex = 16;
            this.btn_jf_mx.TabStop = false;
            this.btn_jf_mx.Text = "明细";
            this.btn_jf_mx.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_jf_mx.TextPadding = 2;
            this.btn_jf_mx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_jf_mx.Click += new System.EventHandler(this.btn_jf_mx_Click);
            // 
            // btn_ye_mx
            // 
            this.btn_ye_mx.AdaptImage = true;
            this.btn_ye_mx.BaseColor = System.Drawing.Color.Coral;
            this.btn_ye_mx.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_ye_mx.ButtonBorderWidth = 1;
            this.btn_ye_mx.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ye_mx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ye_mx.ForeColor = System.Drawing.Color.White;
            this.btn_ye_mx.HoverColor = System.Drawing.Color.Empty;
            this.btn_ye_mx.HoverImage = null;
            this.btn_ye_mx.IsPureColor = true;
            this.btn_ye_mx.Location = new System.Drawing.Point(543, 104);
            this.btn_ye_mx.Name = "btn_ye_mx";
            this.btn_ye_mx.NormalImage = null;
            this.btn_ye_mx.PressColor = System.Drawing.Color.Empty;
            this.btn_ye_mx.PressedImage = null;
            this.btn_ye_mx.Radius = 5;
            this.btn_ye_mx.ShowButtonBorder = true;
            this.btn_ye_mx.Size = new System.Drawing.Size(33, 16);
            this.btn_ye_mx.TabIndex = 15;
            this.btn_ye_mx.TabStop = false;
            this.btn_ye_mx.Text = "明细";
            this.btn_ye_mx.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_ye_mx.TextPadding = 2;
            this.btn_ye_mx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_ye_mx.Click += new System.EventHandler(this.btn_ye_mx_Click);
            // 
            // btn_dh
            // 
            this.btn_dh.AdaptImage = true;
            this.btn_dh.BaseColor = System.Drawing.Color.Transparent;
            this.btn_dh.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_dh.ButtonBorderWidth = 1;
            this.btn_dh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_dh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_dh.ForeColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_dh.HoverColor = System.Drawing.Color.WhiteSmoke;
            this.btn_dh.HoverImage = null;
            this.btn_dh.IsPureColor = true;
            this.btn_dh.Location = new System.Drawing.Point(623, 92);
            this.btn_dh.Name = "btn_dh";
            this.btn_dh.NormalImage = null;
            this.btn_dh.PressColor = System.Drawing.Color.Empty;
            this.btn_dh.PressedImage = null;
            this.btn_dh.Radius = 3;
            this.btn_dh.ShowButtonBorder = true;
            this.btn_dh.Size = new System.Drawing.Size(62, 28);
            this.btn_dh.TabIndex = 14;
            this.btn_dh.TabStop = false;
            this.btn_dh.Text = "兑换";
            this.btn_dh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_dh.TextPadding = 0;
            this.btn_dh.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_dh.Click += new System.EventHandler(this.btn_dh_Click);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel5.Location = new System.Drawing.Point(631, 18);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(46, 25);
            this.dSkinLabel5.TabIndex = 13;
            this.dSkinLabel5.Text = "积分";
            // 
            // btn_cz
            // 
            this.btn_cz.AdaptImage = true;
            this.btn_cz.BaseColor = System.Drawing.Color.Transparent;
            this.btn_cz.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_cz.ButtonBorderWidth = 1;
            this.btn_cz.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cz.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cz.ForeColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_cz.HoverColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cz.HoverImage = null;
            this.btn_cz.IsPureColor = true;
            this.btn_cz.Location = new System.Drawing.Point(475, 92);
            this.btn_cz.Name = "btn_cz";
            this.btn_cz.NormalImage = null;
            this.btn_cz.PressColor = System.Drawing.Color.Transparent;
            this.btn_cz.PressedImage = null;
            this.btn_cz.Radius = 3;
            this.btn_cz.ShowButtonBorder = true;
            this.btn_cz.Size = new System.Drawing.Size(62, 28);
            this.btn_cz.TabIndex = 11;
            this.btn_cz.TabStop = false;
            this.btn_cz.Text = "充值";
            this.btn_cz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cz.TextPadding = 0;
            this.btn_cz.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_cz.Click += new System.EventHandler(this.btn_cz_Click);
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel4.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel4.Borders.BottomWidth = 0;
            this.dSkinPanel4.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel4.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel4.Borders.TopWidth = 0;
            this.dSkinPanel4.Controls.Add(this.lab_jf);
            this.dSkinPanel4.Location = new System.Drawing.Point(580, 40);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(149, 55);
            this.dSkinPanel4.TabIndex = 12;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // lab_jf
            // 
            this.lab_jf.AutoSize = false;
            this.lab_jf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_jf.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_jf.ForeColor = System.Drawing.Color.Red;
            this.lab_jf.Location = new System.Drawing.Point(0, 0);
            this.lab_jf.Name = "lab_jf";
            this.lab_jf.Size = new System.Drawing.Size(149, 55);
            this.lab_jf.TabIndex = 8;
            this.lab_jf.Text = "0";
            this.lab_jf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel4.Location = new System.Drawing.Point(483, 18);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(46, 25);
            this.dSkinLabel4.TabIndex = 8;
            this.dSkinLabel4.Text = "余额";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel3.Borders.BottomWidth = 0;
            this.dSkinPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel3.Borders.TopWidth = 0;
            this.dSkinPanel3.Controls.Add(this.lab_balance);
            this.dSkinPanel3.Location = new System.Drawing.Point(432, 40);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(149, 55);
            this.dSkinPanel3.TabIndex = 7;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // lab_balance
            // 
            this.lab_balance.AutoSize = false;
            this.lab_balance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_balance.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_balance.ForeColor = System.Drawing.Color.Red;
            this.lab_balance.Location = new System.Drawing.Point(0, 0);
            this.lab_balance.Name = "lab_balance";
            this.lab_balance.Size = new System.Drawing.Size(149, 55);
            this.lab_balance.TabIndex = 8;
            this.lab_balance.Text = "¥ 0.00";
            this.lab_balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_name
            // 
            this.lab_name.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_name.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_name.Location = new System.Drawing.Point(99, 58);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(46, 25);
            this.lab_name.TabIndex = 5;
            this.lab_name.Text = "无名";
            // 
            // lab_phone
            // 
            this.lab_phone.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_phone.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_phone.Location = new System.Drawing.Point(99, 95);
            this.lab_phone.Name = "lab_phone";
            this.lab_phone.Size = new System.Drawing.Size(115, 22);
            this.lab_phone.TabIndex = 4;
            this.lab_phone.Text = "18888888888";
            // 
            // lab_userid
            // 
            this.lab_userid.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_userid.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_userid.Location = new System.Drawing.Point(99, 21);
            this.lab_userid.Name = "lab_userid";
            this.lab_userid.Size = new System.Drawing.Size(66, 22);
            this.lab_userid.TabIndex = 3;
            this.lab_userid.Text = "123456";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.Location = new System.Drawing.Point(37, 95);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(56, 25);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "电话:";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(37, 58);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(56, 25);
            this.dSkinLabel2.TabIndex = 1;
            this.dSkinLabel2.Text = "姓名:";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new System.Drawing.Point(37, 21);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(56, 25);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "卡号:";
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel5.Controls.Add(this.dSkinPanel10);
            this.dSkinPanel5.Controls.Add(this.dSkinPanel9);
            this.dSkinPanel5.Controls.Add(this.dSkinPanel8);
            this.dSkinPanel5.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel5.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel5.Location = new System.Drawing.Point(41, 219);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(692, 265);
            this.dSkinPanel5.TabIndex = 3;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // dSkinPanel10
            // 
            this.dSkinPanel10.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel10.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel10.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel10.Borders.BottomWidth = 0;
            this.dSkinPanel10.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel10.Borders.LeftWidth = 0;
            this.dSkinPanel10.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel10.Borders.RightWidth = 0;
            this.dSkinPanel10.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel10.Borders.TopWidth = 0;
            this.dSkinPanel10.Controls.Add(this.tb_bz);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel12);
            this.dSkinPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel10.Location = new System.Drawing.Point(0, 172);
            this.dSkinPanel10.Name = "dSkinPanel10";
            this.dSkinPanel10.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel10.RightBottom")));
            this.dSkinPanel10.Size = new System.Drawing.Size(692, 93);
            this.dSkinPanel10.TabIndex = 4;
            this.dSkinPanel10.Text = "dSkinPanel10";
            // 
            // tb_bz
            // 
            this.tb_bz.BitmapCache = false;
            this.tb_bz.BorderColor = System.Drawing.Color.Transparent;
            this.tb_bz.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_bz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.ForeColor = System.Drawing.Color.Gray;
            this.tb_bz.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_bz.Location = new System.Drawing.Point(125, 11);
            this.tb_bz.Multiline = true;
            this.tb_bz.Name = "tb_bz";
            this.tb_bz.Size = new System.Drawing.Size(534, 66);
            this.tb_bz.TabIndex = 6;
            this.tb_bz.TabStop = false;
            this.tb_bz.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_bz.WaterFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.WaterText = "";
            this.tb_bz.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel12.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel12.Location = new System.Drawing.Point(21, 11);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(56, 25);
            this.dSkinLabel12.TabIndex = 5;
            this.dSkinLabel12.Text = "备注:";
            // 
            // dSkinPanel9
            // 
            this.dSkinPanel9.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel9.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel9.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel9.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel9.Borders.LeftWidth = 0;
            this.dSkinPanel9.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel9.Borders.RightWidth = 0;
            this.dSkinPanel9.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel9.Borders.TopWidth = 0;
            this.dSkinPanel9.Controls.Add(this.lab_address);
            this.dSkinPanel9.Controls.Add(this.dSkinLabel10);
            this.dSkinPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel9.Location = new System.Drawing.Point(0, 129);
            this.dSkinPanel9.Name = "dSkinPanel9";
            this.dSkinPanel9.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel9.RightBottom")));
            this.dSkinPanel9.Size = new System.Drawing.Size(692, 43);
            this.dSkinPanel9.TabIndex = 3;
            this.dSkinPanel9.Text = "dSkinPanel9";
            // 
            // lab_address
            // 
            this.lab_address.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_address.ForeColor = System.Drawing.Color.Gray;
            this.lab_address.Location = new System.Drawing.Point(125, 11);
            this.lab_address.Name = "lab_address";
            this.lab_address.Size = new System.Drawing.Size(26, 22);
            this.lab_address.TabIndex = 6;
            this.lab_address.Text = "--";
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel10.Location = new System.Drawing.Point(21, 11);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(95, 25);
            this.dSkinLabel10.TabIndex = 5;
            this.dSkinLabel10.Text = "联系地址:";
            // 
            // dSkinPanel8
            // 
            this.dSkinPanel8.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel8.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel8.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel8.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel8.Borders.LeftWidth = 0;
            this.dSkinPanel8.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel8.Borders.RightWidth = 0;
            this.dSkinPanel8.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel8.Borders.TopWidth = 0;
            this.dSkinPanel8.Controls.Add(this.lab_birthday);
            this.dSkinPanel8.Controls.Add(this.dSkinLabel13);
            this.dSkinPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel8.Location = new System.Drawing.Point(0, 86);
            this.dSkinPanel8.Name = "dSkinPanel8";
            this.dSkinPanel8.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel8.RightBottom")));
            this.dSkinPanel8.Size = new System.Drawing.Size(692, 43);
            this.dSkinPanel8.TabIndex = 2;
            this.dSkinPanel8.Text = "dSkinPanel8";
            // 
            // lab_birthday
            // 
            this.lab_birthday.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_birthday.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_birthday.Location = new System.Drawing.Point(125, 11);
            this.lab_birthday.Name = "lab_birthday";
            this.lab_birthday.Size = new System.Drawing.Size(26, 22);
            this.lab_birthday.TabIndex = 6;
            this.lab_birthday.Text = "--";
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel13.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel13.Location = new System.Drawing.Point(21, 11);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(95, 25);
            this.dSkinLabel13.TabIndex = 5;
            this.dSkinLabel13.Text = "会员生日:";
            // 
            // dSkinPanel7
            // 
            this.dSkinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel7.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel7.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel7.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel7.Borders.LeftWidth = 0;
            this.dSkinPanel7.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel7.Borders.RightWidth = 0;
            this.dSkinPanel7.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel7.Borders.TopWidth = 0;
            this.dSkinPanel7.Controls.Add(this.lab_gdate);
            this.dSkinPanel7.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel7.Controls.Add(this.lab_cdate);
            this.dSkinPanel7.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel7.Location = new System.Drawing.Point(0, 43);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel7.RightBottom")));
            this.dSkinPanel7.Size = new System.Drawing.Size(692, 43);
            this.dSkinPanel7.TabIndex = 1;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // 
            // lab_gdate
            // 
            this.lab_gdate.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_gdate.ForeColor = System.Drawing.Color.Red;
            this.lab_gdate.Location = new System.Drawing.Point(496, 11);
            this.lab_gdate.Name = "lab_gdate";
            this.lab_gdate.Size = new System.Drawing.Size(26, 22);
            this.lab_gdate.TabIndex = 8;
            this.lab_gdate.Text = "--";
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel8.Location = new System.Drawing.Point(392, 11);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(95, 25);
            this.dSkinLabel8.TabIndex = 7;
            this.dSkinLabel8.Text = "到期日期:";
            // 
            // lab_cdate
            // 
            this.lab_cdate.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_cdate.ForeColor = System.Drawing.Color.Red;
            this.lab_cdate.Location = new System.Drawing.Point(125, 11);
            this.lab_cdate.Name = "lab_cdate";
            this.lab_cdate.Size = new System.Drawing.Size(26, 22);
            this.lab_cdate.TabIndex = 6;
            this.lab_cdate.Text = "--";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel11.Location = new System.Drawing.Point(21, 11);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(95, 25);
            this.dSkinLabel11.TabIndex = 5;
            this.dSkinLabel11.Text = "开卡日期:";
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel6.Borders.AllColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel6.Borders.BottomColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel6.Borders.LeftColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel6.Borders.LeftWidth = 0;
            this.dSkinPanel6.Borders.RightColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel6.Borders.RightWidth = 0;
            this.dSkinPanel6.Borders.TopColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dSkinPanel6.Controls.Add(this.lab_zk);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel6.Controls.Add(this.lab_type);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel6.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel6.RightBottom")));
            this.dSkinPanel6.Size = new System.Drawing.Size(692, 43);
            this.dSkinPanel6.TabIndex = 0;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // lab_zk
            // 
            this.lab_zk.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_zk.ForeColor = System.Drawing.Color.Red;
            this.lab_zk.Location = new System.Drawing.Point(496, 11);
            this.lab_zk.Name = "lab_zk";
            this.lab_zk.Size = new System.Drawing.Size(46, 22);
            this.lab_zk.TabIndex = 8;
            this.lab_zk.Text = "100%";
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel9.Location = new System.Drawing.Point(392, 11);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(95, 25);
            this.dSkinLabel9.TabIndex = 7;
            this.dSkinLabel9.Text = "会员折扣:";
            // 
            // lab_type
            // 
            this.lab_type.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_type.ForeColor = System.Drawing.Color.Red;
            this.lab_type.Location = new System.Drawing.Point(125, 11);
            this.lab_type.Name = "lab_type";
            this.lab_type.Size = new System.Drawing.Size(85, 25);
            this.lab_type.TabIndex = 6;
            this.lab_type.Text = "普通会员";
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.dSkinLabel7.Location = new System.Drawing.Point(21, 11);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(95, 25);
            this.dSkinLabel7.TabIndex = 5;
            this.dSkinLabel7.Text = "会员等级:";
            // 
            // Form_User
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
            this.CaptionFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(30, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(770, 597);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel5);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_User";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 3;
            this.ShowShadow = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员中心";
            this.Load += new System.EventHandler(this.Form_User_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_User_KeyDown);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel5.ResumeLayout(false);
            this.dSkinPanel10.ResumeLayout(false);
            this.dSkinPanel10.PerformLayout();
            this.dSkinPanel9.ResumeLayout(false);
            this.dSkinPanel9.PerformLayout();
            this.dSkinPanel8.ResumeLayout(false);
            this.dSkinPanel8.PerformLayout();
            this.dSkinPanel7.ResumeLayout(false);
            this.dSkinPanel7.PerformLayout();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.Controls.DSkinButton btn_edit;
        private DSkin.Controls.DSkinLinearGradientBrush bh2;
        private DSkin.Controls.DSkinLinearGradientBrush bh1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lab_name;
        private DSkin.Controls.DSkinLabel lab_phone;
        private DSkin.Controls.DSkinLabel lab_userid;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel lab_balance;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinButton btn_cz;
        private DSkin.Controls.DSkinButton btn_dh;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinLabel lab_jf;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        private DSkin.Controls.DSkinLabel lab_type;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel lab_zk;
        private DSkin.Controls.DSkinLabel dSkinLabel9;
        private DSkin.Controls.DSkinPanel dSkinPanel7;
        private DSkin.Controls.DSkinLabel lab_gdate;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel lab_cdate;
        private DSkin.Controls.DSkinLabel dSkinLabel11;
        private DSkin.Controls.DSkinPanel dSkinPanel8;
        private DSkin.Controls.DSkinLabel lab_birthday;
        private DSkin.Controls.DSkinLabel dSkinLabel13;
        private DSkin.Controls.DSkinPanel dSkinPanel9;
        private DSkin.Controls.DSkinLabel lab_address;
        private DSkin.Controls.DSkinLabel dSkinLabel10;
        private DSkin.Controls.DSkinPanel dSkinPanel10;
        private DSkin.Controls.DSkinLabel dSkinLabel12;
        private DSkin.Controls.DSkinTextBox tb_bz;
        private DSkin.Controls.DSkinButton btn_cz2;
        private DSkin.Controls.DSkinButton btn_jf_mx;
        private DSkin.Controls.DSkinButton btn_ye_mx;
    }
}
