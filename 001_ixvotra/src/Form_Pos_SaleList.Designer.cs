namespace ixvotra
{
    partial class Form_Pos_SaleList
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
            this.components = new System.ComponentModel.Container();
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Pos_SaleList));
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.tb_bz = new DSkin.Controls.DSkinTextBox();
            this.btn_wxpay = new DSkin.Controls.DSkinButton();
            this.lab_paymethod = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.btn_webPayList = new DSkin.Controls.DSkinButton();
            this.btn_print = new DSkin.Controls.DSkinButton();
            this.btn_reback = new DSkin.Controls.DSkinButton();
            this.lab_userid = new DSkin.Controls.DSkinLabel();
            this.lab_phone = new DSkin.Controls.DSkinLabel();
            this.lab_name = new DSkin.Controls.DSkinLabel();
            this.lab_money = new DSkin.Controls.DSkinLabel();
            this.lab_zs = new DSkin.Controls.DSkinLabel();
            this.gd2 = new DSkin.Controls.DSkinGridList();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.gd = new DSkin.Controls.DSkinGridList();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.lab_zj = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.tb_tm = new DSkin.Controls.DSkinTextBox();
            this.cb_indays = new DSkin.Controls.DSkinComboBox();
            this.今天 = new DSkin.DirectUI.DuiLabel();
            this.近三天 = new DSkin.DirectUI.DuiLabel();
            this.近七天 = new DSkin.DirectUI.DuiLabel();
            this.一个月 = new DSkin.DirectUI.DuiLabel();
            this.btn_search = new DSkin.Controls.DSkinButton();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd2)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).BeginInit();
            this.dSkinPanel5.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_indays.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // bh1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(214, 232, 236);
            blendColor1.Position = 1F;
            this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1});
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // bh2
            // 
            blendColor2.Color = System.Drawing.Color.Transparent;
            blendColor2.Position = 1F;
            this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor2});
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[0];
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.tb_bz);
            this.dSkinPanel3.Controls.Add(this.btn_wxpay);
            this.dSkinPanel3.Controls.Add(this.lab_paymethod);
            this.dSkinPanel3.Controls.Add(this.dSkinPanel4);
            this.dSkinPanel3.Controls.Add(this.lab_userid);
            this.dSkinPanel3.Controls.Add(this.lab_phone);
            this.dSkinPanel3.Controls.Add(this.lab_name);
            this.dSkinPanel3.Controls.Add(this.lab_money);
            this.dSkinPanel3.Controls.Add(this.lab_zs);
            this.dSkinPanel3.Controls.Add(this.gd2);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.dSkinPanel3.Location = new System.Drawing.Point(305, 44);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(715, 652);
            this.dSkinPanel3.TabIndex = 15;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // tb_bz
            // 
            this.tb_bz.BitmapCache = false;
            this.tb_bz.BorderColor = System.Drawing.Color.Transparent;
            this.tb_bz.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_bz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_bz.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_bz.Location = new System.Drawing.Point(25, 523);
            this.tb_bz.Margin = new System.Windows.Forms.Padding(20);
            this.tb_bz.Multiline = true;
            this.tb_bz.Name = "tb_bz";
            this.tb_bz.Size = new System.Drawing.Size(647, 45);
            this.tb_bz.TabIndex = 29;
            this.tb_bz.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_bz.WaterFont = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.WaterText = "";
            this.tb_bz.WaterTextOffset = new System.Drawing.Point(5, 5);
            // 
            // btn_wxpay
            // 
            this.btn_wxpay.AdaptImage = true;
            this.btn_wxpay.BaseColor = System.Drawing.Color.Coral;
            this.btn_wxpay.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_wxpay.ButtonBorderWidth = 1;
            this.btn_wxpay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_wxpay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_wxpay.ForeColor = System.Drawing.Color.White;
            this.btn_wxpay.HoverColor = System.Drawing.Color.Empty;
            this.btn_wxpay.HoverImage = null;
            this.btn_wxpay.IsPureColor = true;
            this.btn_wxpay.Location = new System.Drawing.Point(632, 470);
            this.btn_wxpay.Name = "btn_wxpay";
            this.btn_wxpay.NormalImage = null;
            this.btn_wxpay.PressColor = System.Drawing.Color.Empty;
            this.btn_wxpay.PressedImage = null;
            this.btn_wxpay.Radius = 5;
            this.btn_wxpay.ShowButtonBorder = true;
            this.btn_wxpay.Size = new System.Drawing.Size(40, 18);
            this.btn_wxpay.TabIndex = 28;
            this.btn_wxpay.TabStop = false;
            this.btn_wxpay.Text = "查看";
            this.btn_wxpay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_wxpay.TextPadding = 2;
            this.btn_wxpay.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_wxpay.Visible = false;
            this.btn_wxpay.Click += new System.EventHandler(this.btn_wxpay_Click);
            // 
            // lab_paymethod
            // 
            this.lab_paymethod.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_paymethod.Location = new System.Drawing.Point(504, 472);
            this.lab_paymethod.Name = "lab_paymethod";
            this.lab_paymethod.Size = new System.Drawing.Size(48, 18);
            this.lab_paymethod.TabIndex = 27;
            this.lab_paymethod.Text = "支付：";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel4.Controls.Add(this.btn_webPayList);
            this.dSkinPanel4.Controls.Add(this.btn_print);
            this.dSkinPanel4.Controls.Add(this.btn_reback);
            this.dSkinPanel4.Location = new System.Drawing.Point(0, 575);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(694, 77);
            this.dSkinPanel4.TabIndex = 26;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // btn_webPayList
            // 
            this.btn_webPayList.AdaptImage = true;
            this.btn_webPayList.BaseColor = System.Drawing.Color.Coral;
            this.btn_webPayList.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_webPayList.ButtonBorderWidth = 1;
            this.btn_webPayList.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_webPayList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_webPayList.ForeColor = System.Drawing.Color.White;
            this.btn_webPayList.HoverColor = System.Drawing.Color.Empty;
            this.btn_webPayList.HoverImage = null;
            this.btn_webPayList.IsPureColor = true;
            this.btn_webPayList.Location = new System.Drawing.Point(25, 19);
            this.btn_webPayList.Name = "btn_webPayList";
            this.btn_webPayList.NormalImage = null;
            this.btn_webPayList.PressColor = System.Drawing.Color.Empty;
            this.btn_webPayList.PressedImage = null;
            this.btn_webPayList.Radius = 10;
            this.btn_webPayList.ShowButtonBorder = true;
            this.btn_webPayList.Size = new System.Drawing.Size(176, 35);
            this.btn_webPayList.TabIndex = 18;
            this.btn_webPayList.TabStop = false;
            this.btn_webPayList.Text = "查看(微信/支付宝)付款";
            this.btn_webPayList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_webPayList.TextPadding = 0;
            this.btn_webPayList.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_webPayList.Visible = false;
            this.btn_webPayList.Click += new System.EventHandler(this.btn_webPayList_Click);
            // 
            // btn_print
            // 
            this.btn_print.AdaptImage = true;
            this.btn_print.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_print.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_print.ButtonBorderWidth = 1;
            this.btn_print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_print.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_print.ForeColor = System.Drawing.Color.White;
            this.btn_print.HoverColor = System.Drawing.Color.Empty;
            this.btn_print.HoverImage = null;
            this.btn_print.IsPureColor = true;
            this.btn_print.Location = new System.Drawing.Point(563, 18);
            this.btn_print.Name = "btn_print";
            this.btn_print.NormalImage = null;
            this.btn_print.PressColor = System.Drawing.Color.Empty;
            this.btn_print.PressedImage = null;
            this.btn_print.Radius = 10;
            this.btn_print.ShowButtonBorder = true;
            this.btn_print.Size = new System.Drawing.Size(110, 35);
            this.btn_print.TabIndex = 17;
            this.btn_print.TabStop = false;
            this.btn_print.Text = "打印";
            this.btn_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_print.TextPadding = 0;
            this.btn_print.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_reback
            // 
            this.btn_reback.AdaptImage = true;
            this.btn_reback.BaseColor = System.Drawing.Color.FromArgb(95, 179, 179);
            this.btn_reback.ButtonBorderColor = System.Drawing.Color.FromArgb(95, 179, 179);
            this.btn_reback.ButtonBorderWidth = 1;
            this.btn_reback.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_reback.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_reback.ForeColor = System.Drawing.Color.White;
            this.btn_reback.HoverColor = System.Drawing.Color.Empty;
            this.btn_reback.HoverImage = null;
            this.btn_reback.IsPureColor = true;
            this.btn_reback.Location = new System.Drawing.Point(432, 19);
            this.btn_reback.Name = "btn_reback";
            this.btn_reback.NormalImage = null;
            this.btn_reback.PressColor = System.Drawing.Color.Empty;
            this.btn_reback.PressedImage = null;
            this.btn_reback.Radius = 10;
            this.btn_reback.ShowButtonBorder = true;
            this.btn_reback.Size = new System.Drawing.Size(110, 35);
            this.btn_reback.TabIndex = 15;
            this.btn_reback.TabStop = false;
            this.btn_reback.Text = "退货";
            this.btn_reback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reback.TextPadding = 0;
            this.btn_reback.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_reback.Click += new System.EventHandler(this.btn_reback_Click);
            // 
            // lab_userid
            // 
            this.lab_userid.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_userid.Location = new System.Drawing.Point(269, 496);
            this.lab_userid.Name = "lab_userid";
            this.lab_userid.Size = new System.Drawing.Size(48, 18);
            this.lab_userid.TabIndex = 24;
            this.lab_userid.Text = "卡号：";
            // 
            // lab_phone
            // 
            this.lab_phone.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_phone.Location = new System.Drawing.Point(504, 496);
            this.lab_phone.Name = "lab_phone";
            this.lab_phone.Size = new System.Drawing.Size(48, 18);
            this.lab_phone.TabIndex = 23;
            this.lab_phone.Text = "电话：";
            // 
            // lab_name
            // 
            this.lab_name.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_name.Location = new System.Drawing.Point(25, 496);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(48, 18);
            this.lab_name.TabIndex = 22;
            this.lab_name.Text = "会员：";
            // 
            // lab_money
            // 
            this.lab_money.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_money.ForeColor = System.Drawing.Color.Coral;
            this.lab_money.Location = new System.Drawing.Point(269, 472);
            this.lab_money.Name = "lab_money";
            this.lab_money.Size = new System.Drawing.Size(49, 18);
            this.lab_money.TabIndex = 21;
            this.lab_money.Text = "总额：";
            // 
            // lab_zs
            // 
            this.lab_zs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_zs.Location = new System.Drawing.Point(25, 472);
            this.lab_zs.Name = "lab_zs";
            this.lab_zs.Size = new System.Drawing.Size(49, 18);
            this.lab_zs.TabIndex = 20;
            this.lab_zs.Text = "件数：";
            // 
            // gd2
            // 
            this.gd2.BackColor = System.Drawing.Color.Transparent;
            this.gd2.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd2.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd2.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.BackPageButton.IsPureColor = true;
            this.gd2.BackPageButton.Location = new System.Drawing.Point(538, 4);
            this.gd2.BackPageButton.Name = "BtnBackPage";
            this.gd2.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd2.BackPageButton.Radius = 0;
            this.gd2.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd2.BackPageButton.Text = "上一页";
            this.gd2.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd2.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd2.Borders.AllColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.gd2.Borders.AllWidth = 0;
            this.gd2.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.gd2.Borders.BottomWidth = 0;
            this.gd2.Borders.LeftColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.gd2.Borders.LeftWidth = 0;
            this.gd2.Borders.RightColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.gd2.Borders.RightWidth = 0;
            this.gd2.Borders.TopColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.gd2.Borders.TopWidth = 0;
            this.gd2.ColumnFill = true;
            this.gd2.ColumnHeight = 40;
            this.gd2.Cursor = System.Windows.Forms.Cursors.Default;
            this.gd2.DMargin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gd2.DoubleItemsBackColor = System.Drawing.Color.Transparent;
            this.gd2.EnabledOrder = false;
            this.gd2.EnablePage = false;
            this.gd2.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd2.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd2.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.FirstPageButton.IsPureColor = true;
            this.gd2.FirstPageButton.Location = new System.Drawing.Point(490, 4);
            this.gd2.FirstPageButton.Name = "BtnFistPage";
            this.gd2.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd2.FirstPageButton.Radius = 0;
            this.gd2.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd2.FirstPageButton.Text = "首页";
            this.gd2.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd2.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.ForeColor = System.Drawing.Color.DimGray;
            this.gd2.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd2.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd2.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd2.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.GoPageButton.IsPureColor = true;
            this.gd2.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd2.GoPageButton.Name = "BtnGoPage";
            this.gd2.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd2.GoPageButton.Radius = 0;
            this.gd2.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd2.GoPageButton.Text = "跳转";
            this.gd2.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd2.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd2.GridLineColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.gd2.GridLineShowMode = DSkin.Controls.GridLineShowModes.None;
            this.gd2.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd2.HoverItemsBackColor = System.Drawing.Color.Transparent;
            this.gd2.HScrollBar.AutoSize = false;
            this.gd2.HScrollBar.Fillet = true;
            this.gd2.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.HScrollBar.Location = new System.Drawing.Point(0, 344);
            this.gd2.HScrollBar.Maximum = 20;
            this.gd2.HScrollBar.Name = "";
            this.gd2.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd2.HScrollBar.ScrollBarLenght = 870;
            this.gd2.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd2.HScrollBar.Size = new System.Drawing.Size(694, 12);
            this.gd2.HScrollBar.Visible = false;
            this.gd2.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd2.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd2.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.LastPageButton.IsPureColor = true;
            this.gd2.LastPageButton.Location = new System.Drawing.Point(646, 4);
            this.gd2.LastPageButton.Name = "BtnLastPage";
            this.gd2.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd2.LastPageButton.Radius = 0;
            this.gd2.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd2.LastPageButton.Text = "末页";
            this.gd2.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd2.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd2.Location = new System.Drawing.Point(0, 14);
            this.gd2.Name = "gd2";
            this.gd2.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd2.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd2.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd2.NextPageButton.IsPureColor = true;
            this.gd2.NextPageButton.Location = new System.Drawing.Point(592, 4);
            this.gd2.NextPageButton.Name = "BtnNextPage";
            this.gd2.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd2.NextPageButton.Radius = 0;
            this.gd2.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd2.NextPageButton.Text = "下一页";
            this.gd2.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd2.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd2.RowHeight = 50;
            this.gd2.SelectedItem = null;
            this.gd2.SelectedItemsBackColor = System.Drawing.Color.FromArgb(168, 210, 121);
            this.gd2.Size = new System.Drawing.Size(694, 441);
            this.gd2.TabIndex = 19;
            this.gd2.Text = "dSkinGridList1";
            this.gd2.VScrollBar.AutoSize = false;
            this.gd2.VScrollBar.BitmapCache = true;
            this.gd2.VScrollBar.Fillet = true;
            this.gd2.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd2.VScrollBar.LargeChange = 1000;
            this.gd2.VScrollBar.Location = new System.Drawing.Point(681, 1);
            this.gd2.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd2.VScrollBar.Maximum = 10000;
            this.gd2.VScrollBar.Name = "";
            this.gd2.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd2.VScrollBar.Size = new System.Drawing.Size(12, 398);
            this.gd2.VScrollBar.SmallChange = 500;
            this.gd2.VScrollBar.Visible = false;
            this.gd2.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd2_ItemClick);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.gd);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel5);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel2);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(280, 652);
            this.dSkinPanel1.TabIndex = 14;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // gd
            // 
            this.gd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gd.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.IsPureColor = true;
            this.gd.BackPageButton.Location = new System.Drawing.Point(386, 4);
            this.gd.BackPageButton.Name = "BtnBackPage";
            this.gd.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.BackPageButton.Radius = 0;
            this.gd.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd.BackPageButton.Text = "上一页";
            this.gd.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Borders.AllColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.gd.Borders.BottomColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.gd.Borders.LeftColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.gd.Borders.RightColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.gd.Borders.TopColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.gd.ColumnFill = true;
            this.gd.ColumnHeight = 40;
            this.gd.Cursor = System.Windows.Forms.Cursors.Default;
            this.gd.DMargin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd.DoubleItemsBackColor = System.Drawing.Color.Transparent;
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.IsPureColor = true;
            this.gd.FirstPageButton.Location = new System.Drawing.Point(338, 4);
            this.gd.FirstPageButton.Name = "BtnFistPage";
            this.gd.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.FirstPageButton.Radius = 0;
            this.gd.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.FirstPageButton.Text = "首页";
            this.gd.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.ForeColor = System.Drawing.Color.DimGray;
            this.gd.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.GoPageButton.IsPureColor = true;
            this.gd.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd.GoPageButton.Name = "BtnGoPage";
            this.gd.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.GoPageButton.Radius = 0;
            this.gd.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.GoPageButton.Text = "跳转";
            this.gd.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.GridLineColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.gd.GridLineShowMode = DSkin.Controls.GridLineShowModes.ShowHLine;
            this.gd.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd.HoverItemsBackColor = System.Drawing.Color.Transparent;
            this.gd.HScrollBar.AutoSize = false;
            this.gd.HScrollBar.Fillet = true;
            this.gd.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.HScrollBar.Location = new System.Drawing.Point(0, 344);
            this.gd.HScrollBar.Maximum = 20;
            this.gd.HScrollBar.Name = "";
            this.gd.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd.HScrollBar.ScrollBarLenght = 870;
            this.gd.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.HScrollBar.Size = new System.Drawing.Size(280, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.IsPureColor = true;
            this.gd.LastPageButton.Location = new System.Drawing.Point(494, 4);
            this.gd.LastPageButton.Name = "BtnLastPage";
            this.gd.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.LastPageButton.Radius = 0;
            this.gd.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.LastPageButton.Text = "末页";
            this.gd.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Location = new System.Drawing.Point(0, 0);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.IsPureColor = true;
            this.gd.NextPageButton.Location = new System.Drawing.Point(440, 4);
            this.gd.NextPageButton.Name = "BtnNextPage";
            this.gd.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.NextPageButton.Radius = 0;
            this.gd.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd.NextPageButton.Text = "下一页";
            this.gd.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.RowHeight = 50;
            this.gd.SelectedItem = null;
            this.gd.SelectedItemsBackColor = System.Drawing.Color.FromArgb(168, 210, 121);
            this.gd.Size = new System.Drawing.Size(280, 551);
            this.gd.TabIndex = 20;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.VScrollBar.LargeChange = 1000;
            this.gd.VScrollBar.Location = new System.Drawing.Point(267, 1);
            this.gd.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd.VScrollBar.Maximum = 10000;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.VScrollBar.Size = new System.Drawing.Size(12, 508);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.SelectedItemChanged += new System.EventHandler<DSkin.Controls.DSkinGridListEventArgs>(this.gd_SelectedItemChanged);
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel5.Borders.BottomColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.dSkinPanel5.Borders.LeftColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.dSkinPanel5.Borders.RightColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.dSkinPanel5.Controls.Add(this.lab_zj);
            this.dSkinPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel5.Location = new System.Drawing.Point(0, 551);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.Padding = new System.Windows.Forms.Padding(10);
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(280, 42);
            this.dSkinPanel5.TabIndex = 19;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // lab_zj
            // 
            this.lab_zj.AutoSize = false;
            this.lab_zj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_zj.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_zj.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
            this.lab_zj.Location = new System.Drawing.Point(10, 10);
            this.lab_zj.Name = "lab_zj";
            this.lab_zj.Size = new System.Drawing.Size(260, 22);
            this.lab_zj.TabIndex = 2;
            this.lab_zj.Text = "总计：0元";
            this.lab_zj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lab_zj.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Controls.Add(this.tb_tm);
            this.dSkinPanel2.Controls.Add(this.cb_indays);
            this.dSkinPanel2.Controls.Add(this.btn_search);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 593);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(280, 59);
            this.dSkinPanel2.TabIndex = 15;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // tb_tm
            // 
            this.tb_tm.BitmapCache = false;
            this.tb_tm.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_tm.FocusBorderBold = false;
            this.tb_tm.Font = new System.Drawing.Font("宋体", 12F);
            this.tb_tm.Location = new System.Drawing.Point(84, 16);
            this.tb_tm.Name = "tb_tm";
            this.tb_tm.Size = new System.Drawing.Size(136, 26);
            this.tb_tm.TabIndex = 0;
            this.tb_tm.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_tm.WaterColor = System.Drawing.Color.Silver;
            this.tb_tm.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tm.WaterText = "订单号/条码/商品名称";
            this.tb_tm.WaterTextOffset = new System.Drawing.Point(5, 7);
            this.tb_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tm_KeyDown);
            // 
            // cb_indays
            // 
            this.cb_indays.AdaptImage = true;
            this.cb_indays.AutoDrawSelecedItem = true;
            this.cb_indays.BaseColor = System.Drawing.Color.White;
            this.cb_indays.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.cb_indays.ButtonBorderWidth = 1;
            this.cb_indays.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style2;
            this.cb_indays.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_indays.ForeColor = System.Drawing.Color.DimGray;
            this.cb_indays.HoverColor = System.Drawing.Color.Empty;
            this.cb_indays.HoverImage = null;
            this.cb_indays.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_indays.InnerListBox.Items.Add(this.今天);
            this.cb_indays.InnerListBox.Items.Add(this.近三天);
            this.cb_indays.InnerListBox.Items.Add(this.近七天);
            this.cb_indays.InnerListBox.Items.Add(this.一个月);
            this.cb_indays.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_indays.InnerListBox.Name = "";
            this.cb_indays.InnerListBox.ScrollBarWidth = 12;
            this.cb_indays.InnerListBox.TabIndex = 0;
            this.cb_indays.InnerListBox.Value = 0D;
            this.cb_indays.IsDrawText = false;
            this.cb_indays.IsPureColor = false;
            this.cb_indays.ItemHoverBackColor = System.Drawing.Color.Coral;
            this.cb_indays.Items.Add(this.今天);
            this.cb_indays.Items.Add(this.近三天);
            this.cb_indays.Items.Add(this.近七天);
            this.cb_indays.Items.Add(this.一个月);
            this.cb_indays.Location = new System.Drawing.Point(11, 16);
            this.cb_indays.Name = "cb_indays";
            this.cb_indays.NormalImage = null;
            this.cb_indays.PaddingLeft = 2;
            this.cb_indays.PressColor = System.Drawing.Color.Empty;
            this.cb_indays.PressedImage = null;
            this.cb_indays.Radius = 5;
            this.cb_indays.SelectedIndex = -1;
            this.cb_indays.ShowArrow = true;
            this.cb_indays.ShowButtonBorder = true;
            this.cb_indays.Size = new System.Drawing.Size(67, 26);
            this.cb_indays.TabIndex = 0;
            this.cb_indays.Tag = "1";
            this.cb_indays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_indays.TextPadding = 3;
            this.cb_indays.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_indays.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_indays.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_indays.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_indays.ToolStripDropDown.Name = "";
            this.cb_indays.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_indays.ToolStripDropDown.Resizable = false;
            this.cb_indays.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_indays.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_indays.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_indays.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // 今天
            // 
            this.今天.AutoSize = true;
            this.今天.DesignModeCanResize = false;
            this.今天.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.今天.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.今天.IsMoveParentPaint = false;
            this.今天.Location = new System.Drawing.Point(0, 0);
            this.今天.Name = "今天";
            this.今天.Size = new System.Drawing.Size(29, 16);
            this.今天.Tag = "1";
            this.今天.Text = "今天";
            this.今天.TextInnerPadding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            // 
            // 近三天
            // 
            this.近三天.AutoSize = true;
            this.近三天.DesignModeCanResize = false;
            this.近三天.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.近三天.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.近三天.IsMoveParentPaint = false;
            this.近三天.Location = new System.Drawing.Point(0, 16);
            this.近三天.Name = "近三天";
            this.近三天.Size = new System.Drawing.Size(42, 16);
            this.近三天.Tag = "3";
            this.近三天.Text = "近三天";
            this.近三天.TextInnerPadding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            // 
            // 近七天
            // 
            this.近七天.AutoSize = true;
            this.近七天.DesignModeCanResize = false;
            this.近七天.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.近七天.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.近七天.IsMoveParentPaint = false;
            this.近七天.Location = new System.Drawing.Point(0, 32);
            this.近七天.Name = "近七天";
            this.近七天.Size = new System.Drawing.Size(42, 16);
            this.近七天.Tag = "7";
            this.近七天.Text = "近七天";
            this.近七天.TextInnerPadding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            // 
            // 一个月
            // 
            this.一个月.AutoSize = true;
            this.一个月.DesignModeCanResize = false;
            this.一个月.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.一个月.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.一个月.IsMoveParentPaint = false;
            this.一个月.Location = new System.Drawing.Point(0, 48);
            this.一个月.Name = "一个月";
            this.一个月.Size = new System.Drawing.Size(42, 16);
            this.一个月.Tag = "30";
            this.一个月.Text = "一个月";
            this.一个月.TextInnerPadding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            // 
            // btn_search
            // 
            this.btn_search.AdaptImage = true;
            this.btn_search.BaseColor = System.Drawing.Color.Coral;
            this.btn_search.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_search.ButtonBorderWidth = 1;
            this.btn_search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_search.ForeColor = System.Drawing.Color.White;
            this.btn_search.HoverColor = System.Drawing.Color.Empty;
            this.btn_search.HoverImage = null;
            this.btn_search.IsPureColor = true;
            this.btn_search.Location = new System.Drawing.Point(226, 16);
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = null;
            this.btn_search.PressColor = System.Drawing.Color.Empty;
            this.btn_search.PressedImage = null;
            this.btn_search.Radius = 5;
            this.btn_search.ShowButtonBorder = true;
            this.btn_search.Size = new System.Drawing.Size(45, 26);
            this.btn_search.TabIndex = 13;
            this.btn_search.TabStop = false;
            this.btn_search.Text = "搜索";
            this.btn_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_search.TextPadding = 2;
            this.btn_search.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // Form_Pos_SaleList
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
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel3);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.ForeColor = System.Drawing.Color.White;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.HaloSize = 0;
            this.IconRectangle = new System.Drawing.Rectangle(2, 2, 22, 25);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_SaleList";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.White;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "销售单据";
            this.Load += new System.EventHandler(this.Form_Pos_Qd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Pos_SaleList_KeyDown);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gd2)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gd)).EndInit();
            this.dSkinPanel5.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_indays.InnerListBox)).EndInit();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinLinearGradientBrush bh1;
        private DSkin.Controls.DSkinLinearGradientBrush bh2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinButton btn_search;
        private DSkin.Controls.DSkinComboBox cb_indays;
        private DSkin.Controls.DSkinTextBox tb_tm;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinGridList gd2;
        private DSkin.Controls.DSkinLabel lab_money;
        private DSkin.Controls.DSkinLabel lab_zs;
        private DSkin.Controls.DSkinLabel lab_phone;
        private DSkin.Controls.DSkinLabel lab_name;
        private DSkin.Controls.DSkinLabel lab_userid;
        private DSkin.Controls.DSkinPen dSkinPen1;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinLabel lab_paymethod;
        private DSkin.Controls.DSkinButton btn_print;
        private DSkin.Controls.DSkinButton btn_reback;
        private DSkin.Controls.DSkinButton btn_wxpay;
        private DSkin.Controls.DSkinButton btn_webPayList;
        private DSkin.Controls.DSkinGridList gd;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.DirectUI.DuiLabel 今天;
        private DSkin.DirectUI.DuiLabel 近三天;
        private DSkin.DirectUI.DuiLabel 近七天;
        private DSkin.DirectUI.DuiLabel 一个月;
        private DSkin.Controls.DSkinLabel lab_zj;
        private DSkin.Controls.DSkinTextBox tb_bz;
    }
}
