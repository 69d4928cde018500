namespace ixvotra
{
    partial class Form_Main
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            // 
            // cb_kc_yujing
            // 
            this.cb_kc_yujing.InnerPaddingWidth = 2;
            this.cb_kc_yujing.InnerRectInflate = 3;
            this.cb_kc_yujing.Location = new System.Drawing.Point(16, 13);
            this.cb_kc_yujing.Name = "cb_kc_yujing";
            this.cb_kc_yujing.Size = new System.Drawing.Size(181, 22);
            this.cb_kc_yujing.SpaceBetweenCheckMarkAndText = 3;
            this.cb_kc_yujing.TabIndex = 18;
            this.cb_kc_yujing.Text = "库存低于      时提醒";
            this.cb_kc_yujing.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_kc_yujing.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_kc_yujing.CheckedChanged += new System.EventHandler(this.cb_kc_yujing_CheckedChanged);
            // 
            // dSkinLabel32
            // 
            this.dSkinLabel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel32.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel32.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel32.Location = new System.Drawing.Point(10, 236);
            this.dSkinLabel32.Name = "dSkinLabel32";
            this.dSkinLabel32.Size = new System.Drawing.Size(766, 19);
            this.dSkinLabel32.TabIndex = 33;
            this.dSkinLabel32.Text = " 库存预警";
            this.dSkinLabel32.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinLabel36
            // 
            this.dSkinLabel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel36.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel36.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel36.Location = new System.Drawing.Point(10, 218);
            this.dSkinLabel36.Name = "dSkinLabel36";
            this.dSkinLabel36.Size = new System.Drawing.Size(766, 18);
            this.dSkinLabel36.TabIndex = 32;
            this.dSkinLabel36.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinPanel24
            // 
            this.dSkinPanel24.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel24.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel24.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel24.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel24.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel24.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel24.Controls.Add(this.tb_kc_min);
            this.dSkinPanel24.Controls.Add(this.cb_kc_min);
            this.dSkinPanel24.Controls.Add(this.cb_gnxx_wuma);
            this.dSkinPanel24.Controls.Add(this.tb_jf);
            this.dSkinPanel24.Controls.Add(this.dSkinLabel25);
            this.dSkinPanel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel24.Location = new System.Drawing.Point(10, 172);
            this.dSkinPanel24.Name = "dSkinPanel24";
            this.dSkinPanel24.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel24.RightBottom")));
            this.dSkinPanel24.Size = new System.Drawing.Size(766, 46);
            this.dSkinPanel24.TabIndex = 31;
            this.dSkinPanel24.Text = "dSkinPanel24";
            // 
            // tb_kc_min
            // 
            this.tb_kc_min.BitmapCache = false;
            this.tb_kc_min.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_kc_min.Borders.AllWidth = 0;
            this.tb_kc_min.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_kc_min.Borders.BottomWidth = 0;
            this.tb_kc_min.Borders.LeftWidth = 0;
            this.tb_kc_min.Borders.RightWidth = 0;
            this.tb_kc_min.Borders.TopWidth = 0;
            this.tb_kc_min.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_kc_min.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_kc_min.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_kc_min.Location = new System.Drawing.Point(620, 12);
            this.tb_kc_min.Name = "tb_kc_min";
            this.tb_kc_min.Size = new System.Drawing.Size(42, 22);
            this.tb_kc_min.TabIndex = 19;
            this.tb_kc_min.Text = "0";
            this.tb_kc_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_kc_min.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_kc_min.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_kc_min.WaterText = "";
            this.tb_kc_min.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_kc_min.TextChanged += new System.EventHandler(this.tb_kc_min_TextChanged);
            this.tb_kc_min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_kc_min_KeyDown);
            this.tb_kc_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_kc_min_KeyPress);
            // 
            // cb_kc_min
            // 
            this.cb_kc_min.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_kc_min.Checked = true;
            this.cb_kc_min.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cb_kc_min.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_kc_min.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_kc_min.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_kc_min.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_kc_min.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cb_kc_min.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_kc_min.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_kc_min.CheckRectWidth = 14;
            this.cb_kc_min.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_kc_min.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold);
            this.cb_kc_min.InnerPaddingWidth = 2;
            this.cb_kc_min.InnerRectInflate = 3;
            this.cb_kc_min.Location = new System.Drawing.Point(531, 12);
            this.cb_kc_min.Name = "cb_kc_min";
            this.cb_kc_min.Size = new System.Drawing.Size(197, 22);
            this.cb_kc_min.SpaceBetweenCheckMarkAndText = 3;
            this.cb_kc_min.TabIndex = 18;
            this.cb_kc_min.Text = "库存低于      禁止销售";
            this.cb_kc_min.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_kc_min.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_kc_min.CheckedChanged += new System.EventHandler(this.cb_kc_min_CheckedChanged);
            // 
            // cb_gnxx_wuma
            // 
            this.cb_gnxx_wuma.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_gnxx_wuma.Checked = true;
            this.cb_gnxx_wuma.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cb_gnxx_wuma.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_gnxx_wuma.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_gnxx_wuma.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_gnxx_wuma.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_gnxx_wuma.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cb_gnxx_wuma.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_gnxx_wuma.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_gnxx_wuma.CheckRectWidth = 14;
            this.cb_gnxx_wuma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_gnxx_wuma.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold);
            this.cb_gnxx_wuma.InnerPaddingWidth = 2;
            this.cb_gnxx_wuma.InnerRectInflate = 3;
            this.cb_gnxx_wuma.Location = new System.Drawing.Point(309, 12);
            this.cb_gnxx_wuma.Name = "cb_gnxx_wuma";
            this.cb_gnxx_wuma.Size = new System.Drawing.Size(150, 22);
            this.cb_gnxx_wuma.SpaceBetweenCheckMarkAndText = 3;
            this.cb_gnxx_wuma.TabIndex = 15;
            this.cb_gnxx_wuma.Text = "无码商品参与积分";
            this.cb_gnxx_wuma.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_gnxx_wuma.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_gnxx_wuma.CheckedChanged += new System.EventHandler(this.cb_gnxx_wuma_CheckedChanged);
            // 
            // tb_jf
            // 
            this.tb_jf.BitmapCache = false;
            this.tb_jf.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_jf.Borders.AllWidth = 0;
            this.tb_jf.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_jf.Borders.BottomWidth = 0;
            this.tb_jf.Borders.LeftWidth = 0;
            this.tb_jf.Borders.RightWidth = 0;
            this.tb_jf.Borders.TopWidth = 0;
            this.tb_jf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_jf.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_jf.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_jf.Location = new System.Drawing.Point(80, 12);
            this.tb_jf.Name = "tb_jf";
            this.tb_jf.Size = new System.Drawing.Size(42, 22);
            this.tb_jf.TabIndex = 4;
            this.tb_jf.Text = "1";
            this.tb_jf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_jf.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_jf.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_jf.WaterText = "";
            this.tb_jf.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_jf.TextChanged += new System.EventHandler(this.tb_jf_TextChanged);
            this.tb_jf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_jf_KeyPress);
            // 
            // dSkinLabel25
            // 
            this.dSkinLabel25.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold);
            this.dSkinLabel25.Location = new System.Drawing.Point(16, 15);
            this.dSkinLabel25.Name = "dSkinLabel25";
            this.dSkinLabel25.Size = new System.Drawing.Size(192, 19);
            this.dSkinLabel25.TabIndex = 0;
            this.dSkinLabel25.Text = "每消费         元  积1分";
            // 
            // dSkinLabel24
            // 
            this.dSkinLabel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel24.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel24.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel24.Location = new System.Drawing.Point(10, 153);
            this.dSkinLabel24.Name = "dSkinLabel24";
            this.dSkinLabel24.Size = new System.Drawing.Size(766, 19);
            this.dSkinLabel24.TabIndex = 30;
            this.dSkinLabel24.Text = " 商品全局设置";
            this.dSkinLabel24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinLabel23
            // 
            this.dSkinLabel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel23.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel23.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel23.Location = new System.Drawing.Point(10, 135);
            this.dSkinLabel23.Name = "dSkinLabel23";
            this.dSkinLabel23.Size = new System.Drawing.Size(766, 18);
            this.dSkinLabel23.TabIndex = 29;
            this.dSkinLabel23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinGroupBox1
            // 
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.Controls.Add(this.btn_yzSave);
            this.dSkinGroupBox1.Controls.Add(this.btn_saveQrCode);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel5);
            this.dSkinGroupBox1.Controls.Add(this.pb_qrcode);
            this.dSkinGroupBox1.Controls.Add(this.rBtn_youzhan);
            this.dSkinGroupBox1.Controls.Add(this.dSkinHtmlLabel1);
            this.dSkinGroupBox1.Controls.Add(this.tb_yz_AppSecret);
            this.dSkinGroupBox1.Controls.Add(this.tb_yzAppID);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel2);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel1);
            this.dSkinGroupBox1.Location = new System.Drawing.Point(10, 412);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox1.RightBottom")));
            this.dSkinGroupBox1.Size = new System.Drawing.Size(375, 186);
            this.dSkinGroupBox1.TabIndex = 0;
            this.dSkinGroupBox1.Text = "微信/支付宝收款设置";
            this.dSkinGroupBox1.Visible = false;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.Location = new System.Drawing.Point(15, 189);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(289, 16);
            this.dSkinLabel5.TabIndex = 8;
            this.dSkinLabel5.Text = "收银台二维码(打印放置于收银台，客户扫码付款)：";
            // 
            // pb_qrcode
            // 
            this.pb_qrcode.Borders.AllColor = System.Drawing.Color.Silver;
            this.pb_qrcode.Borders.BottomColor = System.Drawing.Color.Silver;
            this.pb_qrcode.Borders.LeftColor = System.Drawing.Color.Silver;
            this.pb_qrcode.Borders.RightColor = System.Drawing.Color.Silver;
            this.pb_qrcode.Borders.TopColor = System.Drawing.Color.Silver;
            this.pb_qrcode.Image = null;
            this.pb_qrcode.Images = null;
            this.pb_qrcode.Location = new System.Drawing.Point(15, 211);
            this.pb_qrcode.Name = "pb_qrcode";
            this.pb_qrcode.Size = new System.Drawing.Size(346, 255);
            this.pb_qrcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_qrcode.TabIndex = 7;
            this.pb_qrcode.Text = "dSkinPictureBox1";
            // 
            // rBtn_youzhan
            // 
            this.rBtn_youzhan.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rBtn_youzhan.Checked = true;
            this.rBtn_youzhan.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.rBtn_youzhan.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.rBtn_youzhan.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.rBtn_youzhan.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rBtn_youzhan.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.rBtn_youzhan.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.rBtn_youzhan.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.rBtn_youzhan.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.rBtn_youzhan.CheckRectWidth = 14;
            this.rBtn_youzhan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rBtn_youzhan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtn_youzhan.InnerPaddingWidth = 2;
            this.rBtn_youzhan.InnerRectInflate = 4;
            this.rBtn_youzhan.Location = new System.Drawing.Point(15, 24);
            this.rBtn_youzhan.Name = "rBtn_youzhan";
            this.rBtn_youzhan.Size = new System.Drawing.Size(100, 19);
            this.rBtn_youzhan.SpaceBetweenCheckMarkAndText = 3;
            this.rBtn_youzhan.TabIndex = 6;
            this.rBtn_youzhan.Text = "有赞支付接口";
            this.rBtn_youzhan.TextColorDisabled = System.Drawing.Color.Gray;
            this.rBtn_youzhan.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // dSkinHtmlLabel1
            // 
            this.dSkinHtmlLabel1.AutoSize = false;
            this.dSkinHtmlLabel1.BaseStylesheet = null;
            this.dSkinHtmlLabel1.Location = new System.Drawing.Point(18, 48);
            this.dSkinHtmlLabel1.Name = "dSkinHtmlLabel1";
            this.dSkinHtmlLabel1.Size = new System.Drawing.Size(368, 23);
            this.dSkinHtmlLabel1.TabIndex = 5;
            this.dSkinHtmlLabel1.Text = "<span style=\"color: #FF0000;\">同时支持微信和支付宝扫码付款！</span><span>(<strong><a h" +
    "ref=\"http://www.vendor.example/archives/26\">查看有赞支付帮助</a></strong>)</span>";
            // 
            // tb_yz_AppSecret
            // 
            this.tb_yz_AppSecret.BitmapCache = false;
            this.tb_yz_AppSecret.Location = new System.Drawing.Point(110, 100);
            this.tb_yz_AppSecret.Name = "tb_yz_AppSecret";
            this.tb_yz_AppSecret.Size = new System.Drawing.Size(251, 21);
            this.tb_yz_AppSecret.TabIndex = 4;
            this.tb_yz_AppSecret.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_yz_AppSecret.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_yz_AppSecret.WaterText = "";
            this.tb_yz_AppSecret.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_yz_AppSecret.TextChanged += new System.EventHandler(this.tb_yz_AppSecret_TextChanged);
            // 
            // tb_yzAppID
            // 
            this.tb_yzAppID.BitmapCache = false;
            this.tb_yzAppID.Location = new System.Drawing.Point(110, 78);
            this.tb_yzAppID.Name = "tb_yzAppID";
            this.tb_yzAppID.Size = new System.Drawing.Size(251, 21);
            this.tb_yzAppID.TabIndex = 3;
            this.tb_yzAppID.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_yzAppID.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_yzAppID.WaterText = "";
            this.tb_yzAppID.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_yzAppID.TextChanged += new System.EventHandler(this.tb_yzAppID_TextChanged);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Location = new System.Drawing.Point(15, 105);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(85, 16);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "有赞AppSecret";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Location = new System.Drawing.Point(15, 83);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "有赞AppID";
            // 
            // btn_saveQrCode
            // 
            this.btn_saveQrCode.AdaptImage = true;
            this.btn_saveQrCode.BaseColor = System.Drawing.Color.Coral;
            this.btn_saveQrCode.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_saveQrCode.ButtonBorderWidth = 1;
            this.btn_saveQrCode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_saveQrCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_saveQrCode.ForeColor = System.Drawing.Color.White;
            this.btn_saveQrCode.HoverColor = System.Drawing.Color.Empty;
            this.btn_saveQrCode.HoverImage = null;
            this.btn_saveQrCode.IsPureColor = true;
            this.btn_saveQrCode.Location = new System.Drawing.Point(15, 472);
            this.btn_saveQrCode.Name = "btn_saveQrCode";
            this.btn_saveQrCode.NormalImage = null;
            this.btn_saveQrCode.PressColor = System.Drawing.Color.Empty;
            this.btn_saveQrCode.PressedImage = null;
            this.btn_saveQrCode.Radius = 10;
            this.btn_saveQrCode.ShowButtonBorder = true;
            this.btn_saveQrCode.Size = new System.Drawing.Size(346, 35);
            this.btn_saveQrCode.TabIndex = 19;
            this.btn_saveQrCode.TabStop = false;
            this.btn_saveQrCode.Text = "保存二维码";
            this.btn_saveQrCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_saveQrCode.TextPadding = 0;
            this.btn_saveQrCode.Click += new System.EventHandler(this.btn_webPayList_Click);
            // 
            // btn_yzSave
            // 
            this.btn_yzSave.AdaptImage = true;
            this.btn_yzSave.BaseColor = System.Drawing.Color.SeaGreen;
            this.btn_yzSave.ButtonBorderColor = System.Drawing.Color.SeaGreen;
            this.btn_yzSave.ButtonBorderWidth = 1;
            this.btn_yzSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_yzSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_yzSave.ForeColor = System.Drawing.Color.White;
            this.btn_yzSave.HoverColor = System.Drawing.Color.Empty;
            this.btn_yzSave.HoverImage = null;
            this.btn_yzSave.IsPureColor = true;
            this.btn_yzSave.Location = new System.Drawing.Point(15, 127);
            this.btn_yzSave.Name = "btn_yzSave";
            this.btn_yzSave.NormalImage = null;
            this.btn_yzSave.PressColor = System.Drawing.Color.Empty;
            this.btn_yzSave.PressedImage = null;
            this.btn_yzSave.Radius = 10;
            this.btn_yzSave.ShowButtonBorder = true;
            this.btn_yzSave.Size = new System.Drawing.Size(346, 35);
            this.btn_yzSave.TabIndex = 20;
            this.btn_yzSave.TabStop = false;
            this.btn_yzSave.Text = "保存并生成收款二维码";
            this.btn_yzSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_yzSave.TextPadding = 0;
            this.btn_yzSave.Click += new System.EventHandler(this.btn_yzSave_Click);
            // 
            // dSkinLabel18
            // 
            this.dSkinLabel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel18.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel18.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel18.Location = new System.Drawing.Point(10, 10);
            this.dSkinLabel18.Name = "dSkinLabel18";
            this.dSkinLabel18.Size = new System.Drawing.Size(766, 19);
            this.dSkinLabel18.TabIndex = 27;
            this.dSkinLabel18.Text = " 数据备份与恢复";
            this.dSkinLabel18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinPanel17
            // 
            this.dSkinPanel17.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel17.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel17.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel17.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel17.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel17.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel17.Controls.Add(this.btn_clearUsers);
            this.dSkinPanel17.Controls.Add(this.btn_clearSales);
            this.dSkinPanel17.Controls.Add(this.dSkinPanel18);
            this.dSkinPanel17.Controls.Add(this.btn_clearGoods);
            this.dSkinPanel17.Controls.Add(this.btn_data_restore);
            this.dSkinPanel17.Controls.Add(this.btn_data_backup);
            this.dSkinPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel17.Location = new System.Drawing.Point(10, 29);
            this.dSkinPanel17.Name = "dSkinPanel17";
            this.dSkinPanel17.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel17.RightBottom")));
            this.dSkinPanel17.Size = new System.Drawing.Size(766, 106);
            this.dSkinPanel17.TabIndex = 28;
            this.dSkinPanel17.Text = "dSkinPanel17";
            // 
            // btn_clearUsers
            // 
            this.btn_clearUsers.AdaptImage = true;
            this.btn_clearUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clearUsers.BaseColor = System.Drawing.Color.DarkGray;
            this.btn_clearUsers.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.btn_clearUsers.ButtonBorderWidth = 1;
            this.btn_clearUsers.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clearUsers.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clearUsers.ForeColor = System.Drawing.Color.White;
            this.btn_clearUsers.HoverColor = System.Drawing.Color.Empty;
            this.btn_clearUsers.HoverImage = null;
            this.btn_clearUsers.IsPureColor = true;
            this.btn_clearUsers.Location = new System.Drawing.Point(502, 65);
            this.btn_clearUsers.Name = "btn_clearUsers";
            this.btn_clearUsers.NormalImage = null;
            this.btn_clearUsers.PressColor = System.Drawing.Color.Empty;
            this.btn_clearUsers.PressedImage = null;
            this.btn_clearUsers.Radius = 10;
            this.btn_clearUsers.ShowButtonBorder = true;
            this.btn_clearUsers.Size = new System.Drawing.Size(80, 26);
            this.btn_clearUsers.TabIndex = 28;
            this.btn_clearUsers.TabStop = false;
            this.btn_clearUsers.Text = "清空会员";
            this.btn_clearUsers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clearUsers.TextPadding = 0;
            this.btn_clearUsers.Click += new System.EventHandler(this.btn_clearUsers_Click);
            // 
            // btn_clearSales
            // 
            this.btn_clearSales.AdaptImage = true;
            this.btn_clearSales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clearSales.BaseColor = System.Drawing.Color.DarkGray;
            this.btn_clearSales.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.btn_clearSales.ButtonBorderWidth = 1;
            this.btn_clearSales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clearSales.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clearSales.ForeColor = System.Drawing.Color.White;
            this.btn_clearSales.HoverColor = System.Drawing.Color.Empty;
            this.btn_clearSales.HoverImage = null;
            this.btn_clearSales.IsPureColor = true;
            this.btn_clearSales.Location = new System.Drawing.Point(588, 65);
            this.btn_clearSales.Name = "btn_clearSales";
            this.btn_clearSales.NormalImage = null;
            this.btn_clearSales.PressColor = System.Drawing.Color.Empty;
            this.btn_clearSales.PressedImage = null;
            this.btn_clearSales.Radius = 10;
            this.btn_clearSales.ShowButtonBorder = true;
            this.btn_clearSales.Size = new System.Drawing.Size(80, 26);
            this.btn_clearSales.TabIndex = 27;
            this.btn_clearSales.TabStop = false;
            this.btn_clearSales.Text = "清空销售";
            this.btn_clearSales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clearSales.TextPadding = 0;
            this.btn_clearSales.Click += new System.EventHandler(this.btn_clearSales_Click);
            // 
            // dSkinPanel18
            // 
            this.dSkinPanel18.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel18.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel18.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel18.Borders.LeftWidth = 0;
            this.dSkinPanel18.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel18.Borders.RightWidth = 0;
            this.dSkinPanel18.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel18.Borders.TopWidth = 0;
            this.dSkinPanel18.Controls.Add(this.cb_autobackup);
            this.dSkinPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel18.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel18.Name = "dSkinPanel18";
            this.dSkinPanel18.Padding = new System.Windows.Forms.Padding(5);
            this.dSkinPanel18.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel18.RightBottom")));
            this.dSkinPanel18.Size = new System.Drawing.Size(766, 40);
            this.dSkinPanel18.TabIndex = 26;
            this.dSkinPanel18.Text = "dSkinPanel18";
            // 
            // cb_autobackup
            // 
            this.cb_autobackup.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_autobackup.Checked = true;
            this.cb_autobackup.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cb_autobackup.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_autobackup.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_autobackup.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_autobackup.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_autobackup.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cb_autobackup.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_autobackup.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_autobackup.CheckRectWidth = 14;
            this.cb_autobackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_autobackup.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold);
            this.cb_autobackup.InnerPaddingWidth = 2;
            this.cb_autobackup.InnerRectInflate = 3;
            this.cb_autobackup.Location = new System.Drawing.Point(16, 10);
            this.cb_autobackup.Name = "cb_autobackup";
            this.cb_autobackup.Size = new System.Drawing.Size(119, 22);
            this.cb_autobackup.SpaceBetweenCheckMarkAndText = 3;
            this.cb_autobackup.TabIndex = 14;
            this.cb_autobackup.Text = "开启自动备份";
            this.cb_autobackup.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_autobackup.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // btn_clearGoods
            // 
            this.btn_clearGoods.AdaptImage = true;
            this.btn_clearGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clearGoods.BaseColor = System.Drawing.Color.DarkGray;
            this.btn_clearGoods.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.btn_clearGoods.ButtonBorderWidth = 1;
            this.btn_clearGoods.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clearGoods.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clearGoods.ForeColor = System.Drawing.Color.White;
            this.btn_clearGoods.HoverColor = System.Drawing.Color.Empty;
            this.btn_clearGoods.HoverImage = null;
            this.btn_clearGoods.IsPureColor = true;
            this.btn_clearGoods.Location = new System.Drawing.Point(674, 65);
            this.btn_clearGoods.Name = "btn_clearGoods";
            this.btn_clearGoods.NormalImage = null;
            this.btn_clearGoods.PressColor = System.Drawing.Color.Empty;
            this.btn_clearGoods.PressedImage = null;
            this.btn_clearGoods.Radius = 10;
            this.btn_clearGoods.ShowButtonBorder = true;
            this.btn_clearGoods.Size = new System.Drawing.Size(80, 26);
            this.btn_clearGoods.TabIndex = 25;
            this.btn_clearGoods.TabStop = false;
            this.btn_clearGoods.Text = "清空商品";
            this.btn_clearGoods.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clearGoods.TextPadding = 0;
            this.btn_clearGoods.Click += new System.EventHandler(this.btn_clearGoods_Click);
            // 
            // btn_data_restore
            // 
            this.btn_data_restore.AdaptImage = true;
            this.btn_data_restore.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_data_restore.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_data_restore.ButtonBorderWidth = 1;
            this.btn_data_restore.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_data_restore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_data_restore.ForeColor = System.Drawing.Color.White;
            this.btn_data_restore.HoverColor = System.Drawing.Color.Empty;
            this.btn_data_restore.HoverImage = null;
            this.btn_data_restore.IsPureColor = true;
            this.btn_data_restore.Location = new System.Drawing.Point(16, 56);
            this.btn_data_restore.Name = "btn_data_restore";
            this.btn_data_restore.NormalImage = null;
            this.btn_data_restore.PressColor = System.Drawing.Color.Empty;
            this.btn_data_restore.PressedImage = null;
            this.btn_data_restore.Radius = 3;
            this.btn_data_restore.ShowButtonBorder = true;
            this.btn_data_restore.Size = new System.Drawing.Size(160, 35);
            this.btn_data_restore.TabIndex = 18;
            this.btn_data_restore.TabStop = false;
            this.btn_data_restore.Text = "从备份中恢复数据库";
            this.btn_data_restore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_data_restore.TextPadding = 0;
            this.btn_data_restore.Click += new System.EventHandler(this.btn_data_restore_Click);
            // 
            // btn_data_backup
            // 
            this.btn_data_backup.AdaptImage = true;
            this.btn_data_backup.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_data_backup.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_data_backup.ButtonBorderWidth = 1;
            this.btn_data_backup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_data_backup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_data_backup.ForeColor = System.Drawing.Color.White;
            this.btn_data_backup.HoverColor = System.Drawing.Color.Empty;
            this.btn_data_backup.HoverImage = null;
            this.btn_data_backup.IsPureColor = true;
            this.btn_data_backup.Location = new System.Drawing.Point(205, 56);
            this.btn_data_backup.Name = "btn_data_backup";
            this.btn_data_backup.NormalImage = null;
            this.btn_data_backup.PressColor = System.Drawing.Color.Empty;
            this.btn_data_backup.PressedImage = null;
            this.btn_data_backup.Radius = 3;
            this.btn_data_backup.ShowButtonBorder = true;
            this.btn_data_backup.Size = new System.Drawing.Size(113, 35);
            this.btn_data_backup.TabIndex = 17;
            this.btn_data_backup.TabStop = false;
            this.btn_data_backup.Text = "手工备份数据";
            this.btn_data_backup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_data_backup.TextPadding = 0;
            this.btn_data_backup.Click += new System.EventHandler(this.btn_data_backup_Click);
            // 
            // 联系我们
            // 
            this.联系我们.BackColor = System.Drawing.Color.SeaShell;
            this.联系我们.Controls.Add(this.htmlLab_services);
            this.联系我们.Dock = System.Windows.Forms.DockStyle.Fill;
            this.联系我们.Location = new System.Drawing.Point(0, 30);
            this.联系我们.Name = "联系我们";
            this.联系我们.Size = new System.Drawing.Size(786, 582);
            this.联系我们.TabIndex = 8;
            this.联系我们.TabItemImage = null;
            this.联系我们.Text = "联系我们";
            this.联系我们.Visible = false;
            // 
            // htmlLab_services
            // 
            this.htmlLab_services.AutoSize = false;
            this.htmlLab_services.BaseStylesheet = null;
            this.htmlLab_services.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlLab_services.Location = new System.Drawing.Point(0, 0);
            this.htmlLab_services.Name = "htmlLab_services";
            this.htmlLab_services.Size = new System.Drawing.Size(786, 582);
            this.htmlLab_services.TabIndex = 0;
            this.htmlLab_services.Text = null;
            // 
            // 店铺设置
            // 
            this.店铺设置.BackColor = System.Drawing.Color.White;
            this.店铺设置.Controls.Add(this.dSkinPanel4);
            this.店铺设置.Controls.Add(this.dSkinLabel15);
            this.店铺设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.店铺设置.Location = new System.Drawing.Point(0, 30);
            this.店铺设置.Name = "店铺设置";
            this.店铺设置.Padding = new System.Windows.Forms.Padding(10);
            this.店铺设置.Size = new System.Drawing.Size(786, 582);
            this.店铺设置.TabIndex = 6;
            this.店铺设置.TabItemImage = null;
            this.店铺设置.Text = "店铺设置1";
            this.店铺设置.Visible = false;
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Controls.Add(this.btn_shopinfo_editpass);
            this.dSkinPanel4.Controls.Add(this.btn_shopinfo_save);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel9);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel10);
            this.dSkinPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel4.Location = new System.Drawing.Point(10, 29);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(766, 221);
            this.dSkinPanel4.TabIndex = 9;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // btn_shopinfo_editpass
            // 
            this.btn_shopinfo_editpass.AdaptImage = true;
            this.btn_shopinfo_editpass.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_shopinfo_editpass.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_shopinfo_editpass.ButtonBorderWidth = 1;
            this.btn_shopinfo_editpass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_shopinfo_editpass.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_shopinfo_editpass.ForeColor = System.Drawing.Color.White;
            this.btn_shopinfo_editpass.HoverColor = System.Drawing.Color.Empty;
            this.btn_shopinfo_editpass.HoverImage = null;
            this.btn_shopinfo_editpass.IsPureColor = true;
            this.btn_shopinfo_editpass.Location = new System.Drawing.Point(136, 173);
            this.btn_shopinfo_editpass.Name = "btn_shopinfo_editpass";
            this.btn_shopinfo_editpass.NormalImage = null;
            this.btn_shopinfo_editpass.PressColor = System.Drawing.Color.Empty;
            this.btn_shopinfo_editpass.PressedImage = null;
            this.btn_shopinfo_editpass.Radius = 3;
            this.btn_shopinfo_editpass.ShowButtonBorder = true;
            this.btn_shopinfo_editpass.Size = new System.Drawing.Size(100, 35);
            this.btn_shopinfo_editpass.TabIndex = 18;
            this.btn_shopinfo_editpass.TabStop = false;
            this.btn_shopinfo_editpass.Text = "修改密码";
            this.btn_shopinfo_editpass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_shopinfo_editpass.TextPadding = 0;
            this.btn_shopinfo_editpass.Click += new System.EventHandler(this.btn_shopinfo_editpass_Click);
            // 
            // btn_shopinfo_save
            // 
            this.btn_shopinfo_save.AdaptImage = true;
            this.btn_shopinfo_save.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_shopinfo_save.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_shopinfo_save.ButtonBorderWidth = 1;
            this.btn_shopinfo_save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_shopinfo_save.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_shopinfo_save.ForeColor = System.Drawing.Color.White;
            this.btn_shopinfo_save.HoverColor = System.Drawing.Color.Empty;
            this.btn_shopinfo_save.HoverImage = null;
            this.btn_shopinfo_save.IsPureColor = true;
            this.btn_shopinfo_save.Location = new System.Drawing.Point(21, 173);
            this.btn_shopinfo_save.Name = "btn_shopinfo_save";
            this.btn_shopinfo_save.NormalImage = null;
            this.btn_shopinfo_save.PressColor = System.Drawing.Color.Empty;
            this.btn_shopinfo_save.PressedImage = null;
            this.btn_shopinfo_save.Radius = 3;
            this.btn_shopinfo_save.ShowButtonBorder = true;
            this.btn_shopinfo_save.Size = new System.Drawing.Size(100, 35);
            this.btn_shopinfo_save.TabIndex = 17;
            this.btn_shopinfo_save.TabStop = false;
            this.btn_shopinfo_save.Text = "保存信息";
            this.btn_shopinfo_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_shopinfo_save.TextPadding = 0;
            this.btn_shopinfo_save.Click += new System.EventHandler(this.btn_shopinfo_save_Click);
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
            this.dSkinPanel9.Controls.Add(this.tb_address);
            this.dSkinPanel9.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel9.Location = new System.Drawing.Point(0, 120);
            this.dSkinPanel9.Name = "dSkinPanel9";
            this.dSkinPanel9.Padding = new System.Windows.Forms.Padding(5);
            this.dSkinPanel9.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel9.RightBottom")));
            this.dSkinPanel9.Size = new System.Drawing.Size(766, 40);
            this.dSkinPanel9.TabIndex = 15;
            this.dSkinPanel9.Text = "dSkinPanel9";
            // 
            // tb_address
            // 
            this.tb_address.BitmapCache = false;
            this.tb_address.BorderColor = System.Drawing.Color.Transparent;
            this.tb_address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_address.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_address.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_address.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_address.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_address.Location = new System.Drawing.Point(95, 5);
            this.tb_address.Name = "tb_address";
            this.tb_address.Size = new System.Drawing.Size(666, 29);
            this.tb_address.TabIndex = 9;
            this.tb_address.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_address.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_address.WaterText = "";
            this.tb_address.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel8.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel8.Location = new System.Drawing.Point(5, 5);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(90, 30);
            this.dSkinLabel8.TabIndex = 7;
            this.dSkinLabel8.Text = "联系地址:";
            this.dSkinLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.dSkinPanel7.Controls.Add(this.tb_phone);
            this.dSkinPanel7.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel7.Location = new System.Drawing.Point(0, 80);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.Padding = new System.Windows.Forms.Padding(5);
            this.dSkinPanel7.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel7.RightBottom")));
            this.dSkinPanel7.Size = new System.Drawing.Size(766, 40);
            this.dSkinPanel7.TabIndex = 13;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // 
            // tb_phone
            // 
            this.tb_phone.BitmapCache = false;
            this.tb_phone.BorderColor = System.Drawing.Color.Transparent;
            this.tb_phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_phone.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_phone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_phone.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_phone.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_phone.Location = new System.Drawing.Point(95, 5);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new System.Drawing.Size(666, 29);
            this.tb_phone.TabIndex = 8;
            this.tb_phone.TransparencyKey = System.Drawing.Color.Empty;
        }
    }
}
