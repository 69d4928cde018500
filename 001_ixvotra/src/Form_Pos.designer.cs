namespace ixvotra
{
	/// <summary>
	/// Form_Pos 的摘要说明。
	/// </summary>
	public partial class Form_Pos
	{
		/// <summary>
		/// 设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

        #region
        /// <summary>
        /// 清除任何正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DSkin.Controls.DSkinLinearGradientBrush bh1;
        private DSkin.Controls.DSkinLinearGradientBrush bh2;
        private DSkin.Controls.DSkinPanel pn2;
        private DSkin.DirectUI.DuiButton duiBtn1;
        private DSkin.DirectUI.DuiIcon duiBtn1_icon;
        private DSkin.DirectUI.DuiLabel duiBtn1_lab;
        private DSkin.DirectUI.DuiButton duiBtn2;
        private DSkin.DirectUI.DuiButton duiBtn3;
        private DSkin.DirectUI.DuiButton duiBtn4;
        private DSkin.DirectUI.DuiButton duiBtn5;
        private DSkin.DirectUI.DuiIcon duiBtn2_icon;
        private DSkin.DirectUI.DuiLabel duiBtn2_lab;
        private DSkin.DirectUI.DuiIcon duiBtn3_icon;
        private DSkin.DirectUI.DuiLabel duiBtn3_lab;
        private DSkin.DirectUI.DuiIcon duiBtn4_icon;
        private DSkin.DirectUI.DuiLabel duiBtn4_lab;
        private DSkin.DirectUI.DuiIcon duiBtn5_icon;
        private DSkin.DirectUI.DuiLabel duiBtn5_lab;
        private DSkin.Controls.DSkinTextBox tb_tm;
        private DSkin.Controls.DSkinTextBox tb_wm;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinTextBox tb_hy;
        private DSkin.Controls.DSkinButton btn_dh;
        private DSkin.Controls.DSkinButton btn_hy;
        private DSkin.Controls.DSkinButton btn_zc;
        private DSkin.Controls.DSkinLabel lab_vip_ye;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel lab_vip_jf;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel lab_vip_name;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinPanel pn1;
        private DSkin.Controls.DSkinGridList gd;
        private DSkin.Controls.DSkinLabel lab_sl;
        private DSkin.Controls.DSkinButton btn_del;
        private DSkin.Controls.DSkinButton btn_add;
        private DSkin.Controls.DSkinContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DSkin.Controls.DSkinButton btn_sk;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLab_money;
        private DSkin.Controls.DSkinLabel lab_orderid;
        private DSkin.DirectUI.DuiIcon icon_wifi;
        private DSkin.Controls.DSkinButton btn_Gd;
        private DSkin.Controls.DSkinButton btn_Qd;
        private DSkin.Controls.DSkinButton btn_clear;
        private DSkin.Controls.DSkinButton btn_printLastOrder;
        private DSkin.Controls.DSkinLabel lab_cashier;
        private System.Windows.Forms.Timer timer_backup;
        private DSkin.Controls.DSkinComboBox cb_seller;
        #endregion

        #region  
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DSkin.Controls.BlendColor blendColor3 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor4 = new DSkin.Controls.BlendColor();
            System.ComponentModel.ComponentResourceManager resources =new System.ComponentModel.ComponentResourceManager( typeof(Form_Pos));
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.cms = new DSkin.Controls.DSkinContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_backup = new System.Windows.Forms.Timer(this.components);
            this.cb_seller = new DSkin.Controls.DSkinComboBox();
            this.lab_cashier = new DSkin.Controls.DSkinLabel();
            this.lab_orderid = new DSkin.Controls.DSkinLabel();
            this.gd = new DSkin.Controls.DSkinGridList();
            this.pn1 = new DSkin.Controls.DSkinPanel();
            this.btn_printLastOrder = new DSkin.Controls.DSkinButton();
            this.btn_clear = new DSkin.Controls.DSkinButton();
            this.btn_Qd = new DSkin.Controls.DSkinButton();
            this.btn_Gd = new DSkin.Controls.DSkinButton();
            this.btn_add = new DSkin.Controls.DSkinButton();
            this.btn_del = new DSkin.Controls.DSkinButton();
            this.lab_sl = new DSkin.Controls.DSkinLabel();
            this.icon_wifi = new DSkin.DirectUI.DuiIcon();
            this.pn2 = new DSkin.Controls.DSkinPanel();
            this.btn_sk = new DSkin.Controls.DSkinButton();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLab_money = new DSkin.DirectUI.DuiLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_dh = new DSkin.Controls.DSkinButton();
            this.btn_hy = new DSkin.Controls.DSkinButton();
            this.btn_zc = new DSkin.Controls.DSkinButton();
            this.lab_vip_ye = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.lab_vip_jf = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.lab_vip_name = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.tb_hy = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.tb_wm = new DSkin.Controls.DSkinTextBox();
            this.tb_tm = new DSkin.Controls.DSkinTextBox();
            this.duiBtn1 = new DSkin.DirectUI.DuiButton();
            this.duiBtn1_icon = new DSkin.DirectUI.DuiIcon();
            this.duiBtn1_lab = new DSkin.DirectUI.DuiLabel();
            this.duiBtn2 = new DSkin.DirectUI.DuiButton();
            this.duiBtn2_icon = new DSkin.DirectUI.DuiIcon();
            this.duiBtn2_lab = new DSkin.DirectUI.DuiLabel();
            this.duiBtn3 = new DSkin.DirectUI.DuiButton();
            this.duiBtn3_icon = new DSkin.DirectUI.DuiIcon();
            this.duiBtn3_lab = new DSkin.DirectUI.DuiLabel();
            this.duiBtn4 = new DSkin.DirectUI.DuiButton();
            this.duiBtn4_icon = new DSkin.DirectUI.DuiIcon();
            this.duiBtn4_lab = new DSkin.DirectUI.DuiLabel();
            this.duiBtn5 = new DSkin.DirectUI.DuiButton();
            this.duiBtn5_icon = new DSkin.DirectUI.DuiIcon();
            this.duiBtn5_lab = new DSkin.DirectUI.DuiLabel();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_seller.InnerListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).BeginInit();
            this.pn1.SuspendLayout();
            this.pn2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.duiBtn1.SuspendLayout();
            this.duiBtn2.SuspendLayout();
            this.duiBtn3.SuspendLayout();
            this.duiBtn4.SuspendLayout();
            this.duiBtn5.SuspendLayout();
            this.SuspendLayout();
            
      // 
      // bh1
      // 
      blendColor3.Color = System.Drawing.Color.FromArgb(214, 232, 236);
      blendColor3.Position = 1F;
      this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[] {blendColor3});
      this.bh1.GammaCorrection = false;
      this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
      // 
      // bh2
      // 
      blendColor4.Color = System.Drawing.Color.Transparent;
      blendColor4.Position = 1F;
      this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[] {blendColor4});
      this.bh2.GammaCorrection = false;
      this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
      // 
      // cms
      // 
      this.cms.Arrow = System.Drawing.Color.Black;
      this.cms.Back = System.Drawing.Color.White;
      this.cms.BackRadius = 4;
      this.cms.Base = System.Drawing.Color.FromArgb(105, 200, 254);
      this.cms.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
      this.cms.Fore = System.Drawing.Color.Black;
      this.cms.HoverFore = System.Drawing.Color.White;
      this.cms.ItemAnamorphosis = true;
      this.cms.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
      this.cms.ItemBorderShow = true;
      this.cms.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
      this.cms.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
      this.cms.ItemRadius = 4;
      this.cms.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
      this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripSeparator3,
            this.toolStripMenuItem4});
      this.cms.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
      this.cms.Name = "cms";
      this.cms.RadiusStyle = DSkin.Common.RoundStyle.All;
      this.cms.Size = new System.Drawing.Size(197, 110);
      this.cms.SkinAllColor = true;
      this.cms.TitleAnamorphosis = true;
      this.cms.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
      this.cms.TitleRadius = 4;
      this.cms.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
      this.toolStripMenuItem1.Text = "修改数量  (小键盘: + )";
      this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
      this.toolStripMenuItem2.Text = "商品打折  (小键盘: - )";
      this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(196, 22);
      this.toolStripMenuItem3.Text = "删除商品  (Delete)";
      this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(196, 22);
      this.toolStripMenuItem4.Text = "全部清空  (F11)";
      this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
      // 
      // timer_backup
      // 
      this.timer_backup.Enabled = true;
      this.timer_backup.Interval = 60000;
      this.timer_backup.Tick += new System.EventHandler(this.timer_backup_Tick);
      // 
      // cb_seller
      // 
      this.cb_seller.AdaptImage = true;
      this.cb_seller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cb_seller.AutoDrawSelecedItem = true;
      this.cb_seller.BaseColor = System.Drawing.Color.White;
      this.cb_seller.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
      this.cb_seller.ButtonBorderWidth = 1;
      this.cb_seller.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cb_seller.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
      this.cb_seller.HoverColor = System.Drawing.Color.Empty;
      this.cb_seller.HoverImage = null;
      this.cb_seller.InnerListBox.BackColor = System.Drawing.Color.Transparent;
      this.cb_seller.InnerListBox.Location = new System.Drawing.Point(0,0);
      this.cb_seller.InnerListBox.Name = "";
      this.cb_seller.InnerListBox.ScrollBarWidth = 12;
      this.cb_seller.InnerListBox.TabIndex = 0;
      this.cb_seller.InnerListBox.Value = 0D;
      this.cb_seller.IsDrawText = false;
      this.cb_seller.IsPureColor = true;
      this.cb_seller.ItemHoverBackColor = System.Drawing.Color.MistyRose;
      this.cb_seller.Location = new System.Drawing.Point(917, 72);
      this.cb_seller.Name = "cb_seller";
      this.cb_seller.NormalImage = null;
      this.cb_seller.PaddingLeft = 2;
      this.cb_seller.PressColor = System.Drawing.Color.Empty;
      this.cb_seller.PressedImage = null;
      this.cb_seller.Radius = 0;
      this.cb_seller.SelectedIndex = -1;
      this.cb_seller.ShowArrow = true;
      this.cb_seller.ShowButtonBorder = true;
      this.cb_seller.Size = new System.Drawing.Size(100, 25);
      this.cb_seller.TabIndex = 12;
      this.cb_seller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cb_seller.TextPadding = 3;
      this.cb_seller.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
      this.cb_seller.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
      this.cb_seller.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      this.cb_seller.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
      this.cb_seller.ToolStripDropDown.Name = "";
      this.cb_seller.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
      this.cb_seller.ToolStripDropDown.Resizable = false;
      this.cb_seller.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
      this.cb_seller.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
      this.cb_seller.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
      this.cb_seller.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // lab_cashier
            // 
            this.lab_cashier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_cashier.AutoSize = false;
            this.lab_cashier.ForeColor = System.Drawing.Color.White;
            this.lab_cashier.Location = new System.Drawing.Point(723, 10);
            this.lab_cashier.Name = "lab_cashier";
            this.lab_cashier.Size = new System.Drawing.Size(206, 16);
            this.lab_cashier.TabIndex = 9;
            this.lab_cashier.Text = "收银员：";
            this.lab_cashier.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lab_cashier.Click += new System.EventHandler(this.lab_cashier_Click);
            // 
            // lab_orderid
            // 
            this.lab_orderid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_orderid.AutoSize = false;
            this.lab_orderid.ForeColor = System.Drawing.Color.White;
            this.lab_orderid.Location = new System.Drawing.Point(813, 51);
            this.lab_orderid.Name = "lab_orderid";
            this.lab_orderid.Size = new System.Drawing.Size(190, 19);
            this.lab_orderid.TabIndex = 8;
            this.lab_orderid.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lab_orderid.Visible = false;
            // 
            // gd
            // 
            this.gd.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.IsPureColor = true;
            this.gd.BackPageButton.Location = new System.Drawing.Point(860, 4);
            this.gd.BackPageButton.Name = "BtnBackPage";
            this.gd.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.BackPageButton.Radius = 0;
            this.gd.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd.BackPageButton.Text = "上一页";
            this.gd.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.ColumnHeight = 40;
            this.gd.Cursor = System.Windows.Forms.Cursors.Default;
            this.gd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.IsPureColor = true;
            this.gd.FirstPageButton.Location = new System.Drawing.Point(812, 4);
            this.gd.FirstPageButton.Name = "BtnFistPage";
            this.gd.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.FirstPageButton.Radius = 0;
            this.gd.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.FirstPageButton.Text = "首页";
            this.gd.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.ForeColor = System.Drawing.Color.Black;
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
            this.gd.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.GridListContextMenuStrip = this.cms;
            this.gd.HeaderFont = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd.HScrollBar.AutoSize = false;
            this.gd.HScrollBar.Fillet = true;
            this.gd.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.HScrollBar.Location = new System.Drawing.Point(0, 344);
            this.gd.HScrollBar.Maximum = 20;
            this.gd.HScrollBar.Name = "";
            this.gd.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd.HScrollBar.ScrollBarLenght = 870;
            this.gd.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.HScrollBar.Size = new System.Drawing.Size(1016, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.IsPureColor = true;
            this.gd.LastPageButton.Location = new System.Drawing.Point(968, 4);
            this.gd.LastPageButton.Name = "BtnLastPage";
            this.gd.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.LastPageButton.Radius = 0;
            this.gd.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.LastPageButton.Text = "末页";
            this.gd.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Location = new System.Drawing.Point(4, 103);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.IsPureColor = true;
            this.gd.NextPageButton.Location = new System.Drawing.Point(914, 4);
            this.gd.NextPageButton.Name = "BtnNextPage";
            this.gd.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.NextPageButton.Radius = 0;
            this.gd.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd.NextPageButton.Text = "下一页";
            this.gd.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.RowHeight = 40;
            this.gd.SelectedItem = null;
            this.gd.SelectedItemsBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.gd.Size = new System.Drawing.Size(1016, 413);
            this.gd.TabIndex = 7;
            this.gd.TabStop = false;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.VScrollBar.LargeChange = 500;
            this.gd.VScrollBar.Location = new System.Drawing.Point(1003, 1);
            this.gd.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd.VScrollBar.Maximum = 10000;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.Gainsboro;
            this.gd.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.VScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd.VScrollBar.Size = new System.Drawing.Size(12, 370);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.ItemDoubleClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd_ItemDoubleClick);
            this.gd.Click += new System.EventHandler(this.gd_Click);
            this.gd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gd_KeyDown);
            // 
            // pn1
            // 
            this.pn1.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.pn1.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Controls.Add(this.btn_printLastOrder);
            this.pn1.Controls.Add(this.btn_clear);
            this.pn1.Controls.Add(this.btn_Qd);
            this.pn1.Controls.Add(this.btn_Gd);
            this.pn1.Controls.Add(this.btn_add);
            this.pn1.Controls.Add(this.btn_del);
            this.pn1.Controls.Add(this.lab_sl);
            this.pn1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn1.Location = new System.Drawing.Point(4, 516);
            this.pn1.Name = "pn1";
            this.pn1.RightBottom = ((System.Drawing.Image)(resources.GetObject("pn1.RightBottom")));
            this.pn1.Size = new System.Drawing.Size(1016, 60);
            this.pn1.TabIndex = 6;
            this.pn1.Text = "dSkinPanel1";
            // 
            // btn_printLastOrder
            // 
            this.btn_printLastOrder.AdaptImage = true;
            this.btn_printLastOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_printLastOrder.BaseColor = System.Drawing.Color.FromArgb(132, 196, 76);
            this.btn_printLastOrder.ButtonBorderColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_printLastOrder.ButtonBorderWidth = 1;
            this.btn_printLastOrder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_printLastOrder.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_printLastOrder.ForeColor = System.Drawing.Color.White;
            this.btn_printLastOrder.HoverColor = System.Drawing.Color.Empty;
            this.btn_printLastOrder.HoverImage = null;
            this.btn_printLastOrder.IsPureColor = true;
            this.btn_printLastOrder.Location = new System.Drawing.Point(898, 10);
            this.btn_printLastOrder.Name = "btn_printLastOrder";
            this.btn_printLastOrder.NormalImage = null;
            this.btn_printLastOrder.PressColor = System.Drawing.Color.Empty;
            this.btn_printLastOrder.PressedImage = null;
            this.btn_printLastOrder.Radius = 3;
            this.btn_printLastOrder.ShowButtonBorder = true;
            this.btn_printLastOrder.Size = new System.Drawing.Size(105, 40);
            this.btn_printLastOrder.TabIndex = 6;
            this.btn_printLastOrder.TabStop = false;
            this.btn_printLastOrder.Text = "打印上单";
            this.btn_printLastOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_printLastOrder.TextPadding = 0;
            this.btn_printLastOrder.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_printLastOrder.Click += new System.EventHandler(this.btn_printLastOrder_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.AdaptImage = true;
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.BaseColor = System.Drawing.Color.FromArgb(132, 196, 76);
            this.btn_clear.ButtonBorderColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_clear.ButtonBorderWidth = 1;
            this.btn_clear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clear.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.btn_clear.HoverColor = System.Drawing.Color.Empty;
            this.btn_clear.HoverImage = null;
            this.btn_clear.IsPureColor = true;
            this.btn_clear.Location = new System.Drawing.Point(513, 10);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.NormalImage = null;
            this.btn_clear.PressColor = System.Drawing.Color.Empty;
            this.btn_clear.PressedImage = null;
            this.btn_clear.Radius = 3;
            this.btn_clear.ShowButtonBorder = true;
            this.btn_clear.Size = new System.Drawing.Size(85, 40);
            this.btn_clear.TabIndex = 5;
            this.btn_clear.TabStop = false;
            this.btn_clear.Text = "新订单";
            this.btn_clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clear.TextPadding = 0;
            this.btn_clear.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_Qd
            // 
            this.btn_Qd.AdaptImage = true;
            this.btn_Qd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Qd.BaseColor = System.Drawing.Color.FromArgb(132, 196, 76);
            this.btn_Qd.ButtonBorderColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_Qd.ButtonBorderWidth = 1;
            this.btn_Qd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Qd.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Qd.ForeColor = System.Drawing.Color.White;
            this.btn_Qd.HoverColor = System.Drawing.Color.Empty;
            this.btn_Qd.HoverImage = null;
            this.btn_Qd.IsPureColor = true;
            this.btn_Qd.Location = new System.Drawing.Point(704, 10);
            this.btn_Qd.Name = "btn_Qd";
            this.btn_Qd.NormalImage = null;
            this.btn_Qd.PressColor = System.Drawing.Color.Empty;
            this.btn_Qd.PressedImage = null;
            this.btn_Qd.Radius = 3;
            this.btn_Qd.ShowButtonBorder = true;
            this.btn_Qd.Size = new System.Drawing.Size(78, 40);
            this.btn_Qd.TabIndex = 4;
            this.btn_Qd.TabStop = false;
            this.btn_Qd.Text = "取单";
            this.btn_Qd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Qd.TextPadding = 0;
            this.btn_Qd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_Qd.Click += new System.EventHandler(this.btn_Qd_Click);
            // 
            // btn_Gd
            // 
            this.btn_Gd.AdaptImage = true;
            this.btn_Gd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Gd.BaseColor = System.Drawing.Color.FromArgb(132, 196, 76);
            this.btn_Gd.ButtonBorderColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_Gd.ButtonBorderWidth = 1;
            this.btn_Gd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Gd.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Gd.ForeColor = System.Drawing.Color.White;
            this.btn_Gd.HoverColor = System.Drawing.Color.Empty;
            this.btn_Gd.HoverImage = null;
            this.btn_Gd.IsPureColor = true;
            this.btn_Gd.Location = new System.Drawing.Point(612, 10);
            this.btn_Gd.Name = "btn_Gd";
            this.btn_Gd.NormalImage = null;
            this.btn_Gd.PressColor = System.Drawing.Color.Empty;
            this.btn_Gd.PressedImage = null;
            this.btn_Gd.Radius = 3;
            this.btn_Gd.ShowButtonBorder = true;
            this.btn_Gd.Size = new System.Drawing.Size(78, 40);
            this.btn_Gd.TabIndex = 3;
            this.btn_Gd.TabStop = false;
            this.btn_Gd.Text = "挂单";
            this.btn_Gd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Gd.TextPadding = 0;
            this.btn_Gd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_Gd.Click += new System.EventHandler(this.btn_Gd_Click);
            // 
            // btn_add
            // 
            this.btn_add.AdaptImage = true;
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.BaseColor = System.Drawing.Color.FromArgb(132, 196, 76);
            this.btn_add.ButtonBorderColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_add.ButtonBorderWidth = 1;
            this.btn_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.HoverColor = System.Drawing.Color.Empty;
            this.btn_add.HoverImage = null;
            this.btn_add.IsPureColor = true;
            this.btn_add.Location = new System.Drawing.Point(796, 10);
            this.btn_add.Name = "btn_add";
            this.btn_add.NormalImage = null;
            this.btn_add.PressColor = System.Drawing.Color.Empty;
            this.btn_add.PressedImage = null;
            this.btn_add.Radius = 3;
            this.btn_add.ShowButtonBorder = true;
            this.btn_add.Size = new System.Drawing.Size(88, 40);
            this.btn_add.TabIndex = 2;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "打折";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.TextPadding = 0;
            this.btn_add.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_del
            // 
            this.btn_del.AdaptImage = true;
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.BaseColor = System.Drawing.Color.FromArgb(132, 196, 76);
            this.btn_del.ButtonBorderColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_del.ButtonBorderWidth = 1;
            this.btn_del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_del.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_del.ForeColor = System.Drawing.Color.White;
            this.btn_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_del.HoverImage = null;
            this.btn_del.IsPureColor = true;
            this.btn_del.Location = new System.Drawing.Point(362, 10);
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = null;
            this.btn_del.PressColor = System.Drawing.Color.Empty;
            this.btn_del.PressedImage = null;
            this.btn_del.Radius = 3;
            this.btn_del.ShowButtonBorder = true;
            this.btn_del.Size = new System.Drawing.Size(102, 40);
            this.btn_del.TabIndex = 1;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "删除选中";
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_del.TextPadding = 0;
            this.btn_del.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_del.Visible = false;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // lab_sl
            // 
            this.lab_sl.AutoSize = false;
            this.lab_sl.DUIControls.Add(this.icon_wifi);
            this.lab_sl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_sl.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
            this.lab_sl.Location = new System.Drawing.Point(14, 10);
            this.lab_sl.Name = "lab_sl";
            this.lab_sl.Size = new System.Drawing.Size(550, 42);
            this.lab_sl.TabIndex = 0;
            this.lab_sl.Text = "共计 0 件商品";
            this.lab_sl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_sl.TextInnerPadding = new System.Windows.Forms.Padding(45,0,0,0);
            
            // 
            // icon_wifi
            // 
            this.icon_wifi.DesignModeCanResize = false;
            this.icon_wifi.ForeColor = System.Drawing.Color.FromArgb(132, 195, 76);
            this.icon_wifi.Icon = DSkin.Common.FontAwesomeChars.fa_wifi;
            this.icon_wifi.IconSize = 18F;
            this.icon_wifi.Location = new System.Drawing.Point(4, 8);
            this.icon_wifi.Name = "icon_wifi";
            this.icon_wifi.Size = new System.Drawing.Size(37, 27);
            // 
            // pn2
            // 
            this.pn2.BackColor = System.Drawing.Color.FromArgb(193, 225, 205);
            this.pn2.Controls.Add(this.btn_sk);
            this.pn2.Controls.Add(this.dSkinPanel1);
            this.pn2.Controls.Add(this.dSkinLabel2);
            this.pn2.Controls.Add(this.dSkinLabel1);
            this.pn2.Controls.Add(this.tb_wm);
            this.pn2.Controls.Add(this.tb_tm);
            this.pn2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn2.Location = new System.Drawing.Point(4, 576);
            this.pn2.Name = "pn2";
            this.pn2.RightBottom = ((System.Drawing.Image)(resources.GetObject("pn2.RightBottom")));
            this.pn2.Size = new System.Drawing.Size(1016, 120);
            this.pn2.TabIndex = 3;
            this.pn2.Text = "dSkinPanel1";
            this.pn2.Paint += new System.Windows.Forms.PaintEventHandler(this.pn2_Paint);
            // 
            // btn_sk
            // 
            this.btn_sk.AdaptImage = true;
            this.btn_sk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sk.BaseColor = System.Drawing.Color.FromArgb(84, 142, 29);
            this.btn_sk.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btn_sk.ButtonBorderWidth = 1;
            this.btn_sk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sk.DUIControls.Add(this.duiLabel1);
            this.btn_sk.DUIControls.Add(this.duiLabel2);
            this.btn_sk.DUIControls.Add(this.duiLab_money);
            this.btn_sk.HoverColor = System.Drawing.Color.Empty;
            this.btn_sk.HoverImage = null;
            this.btn_sk.IsPureColor = true;
            this.btn_sk.Location = new System.Drawing.Point(668, 21);
            this.btn_sk.Name = "btn_sk";
            this.btn_sk.NormalImage = null;
            this.btn_sk.PressColor = System.Drawing.Color.Empty;
            this.btn_sk.PressedImage = null;
            this.btn_sk.Radius = 10;
            this.btn_sk.ShowButtonBorder = true;
            this.btn_sk.Size = new System.Drawing.Size(331, 82);
            this.btn_sk.TabIndex = 7;
            this.btn_sk.TabStop = false;
            this.btn_sk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sk.TextPadding = 0;
            this.btn_sk.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sk.Click += new System.EventHandler(this.btn_sk_Click);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.White;
            this.duiLabel1.Location = new System.Drawing.Point(11, 14);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(77, 41);
            this.duiLabel1.Text = "收款";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel2.ForeColor = System.Drawing.Color.White;
            this.duiLabel2.Location = new System.Drawing.Point(24, 53);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(54, 16);
            this.duiLabel2.Text = "(空格键)";
            // 
            // duiLab_money
            // 
            this.duiLab_money.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLab_money.ForeColor = System.Drawing.Color.White;
            this.duiLab_money.Location = new System.Drawing.Point(95, 17);
            this.duiLab_money.Name = "duiLab_money";
            this.duiLab_money.Size = new System.Drawing.Size(197, 47);
            this.duiLab_money.Text = "¥ 0.0";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.dSkinPanel1.Controls.Add(this.btn_dh);
            this.dSkinPanel1.Controls.Add(this.btn_hy);
            this.dSkinPanel1.Controls.Add(this.btn_zc);
            this.dSkinPanel1.Controls.Add(this.lab_vip_ye);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel1.Controls.Add(this.lab_vip_jf);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel1.Controls.Add(this.lab_vip_name);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.tb_hy);
            this.dSkinPanel1.Location = new System.Drawing.Point(362, 21);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(286, 82);
            this.dSkinPanel1.TabIndex = 5;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_dh
            // 
            this.btn_dh.AdaptImage = true;
            this.btn_dh.BaseColor = System.Drawing.Color.Coral;
            this.btn_dh.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_dh.ButtonBorderWidth = 1;
            this.btn_dh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_dh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_dh.ForeColor = System.Drawing.Color.White;
            this.btn_dh.HoverColor = System.Drawing.Color.Empty;
            this.btn_dh.HoverImage = null;
            this.btn_dh.IsPureColor = true;
            this.btn_dh.Location = new System.Drawing.Point(147, 61);
            this.btn_dh.Name = "btn_dh";
            this.btn_dh.NormalImage = null;
            this.btn_dh.PressColor = System.Drawing.Color.Empty;
            this.btn_dh.PressedImage = null;
            this.btn_dh.Radius = 5;
            this.btn_dh.ShowButtonBorder = true;
            this.btn_dh.Size = new System.Drawing.Size(33, 16);
            this.btn_dh.TabIndex = 13;
            this.btn_dh.TabStop = false;
            this.btn_dh.Text = "兑换";
            this.btn_dh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_dh.TextPadding = 2;
            this.btn_dh.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_dh.Click += new System.EventHandler(this.btn_dh_Click);
            // 
            // btn_hy
            // 
            this.btn_hy.AdaptImage = true;
            this.btn_hy.BaseColor = System.Drawing.Color.Coral;
            this.btn_hy.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_hy.ButtonBorderWidth = 1;
            this.btn_hy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_hy.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_hy.ForeColor = System.Drawing.Color.White;
            this.btn_hy.HoverColor = System.Drawing.Color.Empty;
            this.btn_hy.HoverImage = null;
            this.btn_hy.IsPureColor = true;
            this.btn_hy.Location = new System.Drawing.Point(54, 61);
            this.btn_hy.Name = "btn_hy";
            this.btn_hy.NormalImage = null;
            this.btn_hy.PressColor = System.Drawing.Color.Empty;
            this.btn_hy.PressedImage = null;
            this.btn_hy.Radius = 5;
            this.btn_hy.ShowButtonBorder = true;
            this.btn_hy.Size = new System.Drawing.Size(33, 16);
            this.btn_hy.TabIndex = 12;
            this.btn_hy.TabStop = false;
            this.btn_hy.Text = "查看";
            this.btn_hy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_hy.TextPadding = 2;
            this.btn_hy.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_hy.Click += new System.EventHandler(this.btn_hy_Click);
            // 
            // btn_zc
            // 
            this.btn_zc.AdaptImage = true;
            this.btn_zc.BaseColor = System.Drawing.Color.Coral;
            this.btn_zc.ButtonBorderColor = System.Drawing.Color.Coral;
            this.btn_zc.ButtonBorderWidth = 1;
            this.btn_zc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_zc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_zc.ForeColor = System.Drawing.Color.White;
            this.btn_zc.HoverColor = System.Drawing.Color.Empty;
            this.btn_zc.HoverImage = null;
            this.btn_zc.IsPureColor = true;
            this.btn_zc.Location = new System.Drawing.Point(234, 61);
            this.btn_zc.Name = "btn_zc";
            this.btn_zc.NormalImage = null;
            this.btn_zc.PressColor = System.Drawing.Color.Empty;
            this.btn_zc.PressedImage = null;
            this.btn_zc.Radius = 5;
            this.btn_zc.ShowButtonBorder = true;
            this.btn_zc.Size = new System.Drawing.Size(33, 16);
            this.btn_zc.TabIndex = 11;
            this.btn_zc.TabStop = false;
            this.btn_zc.Text = "充值";
            this.btn_zc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_zc.TextPadding = 2;
            this.btn_zc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_zc.Click += new System.EventHandler(this.btn_zc_Click);
            // 
            // lab_vip_ye
            // 
            this.lab_vip_ye.AutoSize = false;
            this.lab_vip_ye.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_vip_ye.ForeColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.lab_vip_ye.Location = new System.Drawing.Point(203, 42);
            this.lab_vip_ye.Name = "lab_vip_ye";
            this.lab_vip_ye.Size = new System.Drawing.Size(64, 18);
            this.lab_vip_ye.TabIndex = 10;
            this.lab_vip_ye.Text = "0";
            this.lab_vip_ye.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Location = new System.Drawing.Point(203, 62);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(29, 16);
            this.dSkinLabel8.TabIndex = 9;
            this.dSkinLabel8.Text = "余额";
            // 
            // lab_vip_jf
            // 
            this.lab_vip_jf.AutoSize = false;
            this.lab_vip_jf.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_vip_jf.ForeColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.lab_vip_jf.Location = new System.Drawing.Point(116, 40);
            this.lab_vip_jf.Name = "lab_vip_jf";
            this.lab_vip_jf.Size = new System.Drawing.Size(64, 18);
            this.lab_vip_jf.TabIndex = 7;
            this.lab_vip_jf.Text = "0";
            this.lab_vip_jf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Location = new System.Drawing.Point(116, 62);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(29, 16);
            this.dSkinLabel6.TabIndex = 6;
            this.dSkinLabel6.Text = "积分";
            // 
            // lab_vip_name
            // 
            this.lab_vip_name.AutoSize = false;
            this.lab_vip_name.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_vip_name.ForeColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.lab_vip_name.Location = new System.Drawing.Point(23, 40);
            this.lab_vip_name.Name = "lab_vip_name";
            this.lab_vip_name.Size = new System.Drawing.Size(64, 18);
            this.lab_vip_name.TabIndex = 4;
            this.lab_vip_name.Text = "来宾";
            this.lab_vip_name.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Location = new System.Drawing.Point(23, 62);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(29, 16);
            this.dSkinLabel3.TabIndex = 3;
            this.dSkinLabel3.Text = "姓名";
            // 
            // tb_hy
            // 
            this.tb_hy.BitmapCache = false;
            this.tb_hy.BorderColor = System.Drawing.Color.Empty;
            this.tb_hy.Borders.BottomColor = System.Drawing.Color.FromArgb(178, 224, 237);
            this.tb_hy.Borders.LeftWidth = 0;
            this.tb_hy.Borders.RightWidth = 0;
            this.tb_hy.Borders.TopWidth = 0;
            this.tb_hy.FocusBorderBold = false;
            this.tb_hy.FocusedBorderColor = System.Drawing.Color.Empty;
            this.tb_hy.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_hy.HoverBorderColor = System.Drawing.Color.Empty;
            this.tb_hy.Location = new System.Drawing.Point(17, 5);
            this.tb_hy.Name = "tb_hy";
            this.tb_hy.Size = new System.Drawing.Size(256, 30);
            this.tb_hy.TabIndex = 2;
            this.tb_hy.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_hy.WaterColor = System.Drawing.Color.Silver;
            this.tb_hy.WaterFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_hy.WaterText = "F3:会员号/手机号 Enter";
            this.tb_hy.WaterTextOffset = new System.Drawing.Point(5, 7);
            this.tb_hy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tb_hy_MouseClick);
            this.tb_hy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_hy_KeyDown);
            this.tb_hy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_hy_KeyPress);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Location = new System.Drawing.Point(28, 82);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(54, 16);
            this.dSkinLabel2.TabIndex = 4;
            this.dSkinLabel2.Text = "无码收银";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Location = new System.Drawing.Point(28, 35);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(54, 16);
            this.dSkinLabel1.TabIndex = 3;
            this.dSkinLabel1.Text = "商品条码";
            // 
            // tb_wm
            // 
            this.tb_wm.BitmapCache = false;
            this.tb_wm.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_wm.FocusBorderBold = false;
            this.tb_wm.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_wm.Location = new System.Drawing.Point(88, 68);
            this.tb_wm.Name = "tb_wm";
            this.tb_wm.Size = new System.Drawing.Size(256, 35);
            this.tb_wm.TabIndex = 2;
            this.tb_wm.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_wm.WaterColor = System.Drawing.Color.Silver;
            this.tb_wm.WaterFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_wm.WaterText = "F2:输入商品价格无码收银 Enter";
            this.tb_wm.WaterTextOffset = new System.Drawing.Point(5, 10);
            this.tb_wm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_wm_KeyDown);
            this.tb_wm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_wm_KeyPress);
            // 
            // tb_tm
            // 
            this.tb_tm.BitmapCache = false;
            this.tb_tm.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_tm.FocusBorderBold = false;
            this.tb_tm.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tm.Location = new System.Drawing.Point(88, 21);
            this.tb_tm.Name = "tb_tm";
            this.tb_tm.Size = new System.Drawing.Size(256, 35);
            this.tb_tm.TabIndex = 1;
            this.tb_tm.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_tm.WaterColor = System.Drawing.Color.Silver;
            this.tb_tm.WaterFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tm.WaterText = "F1:商品条码/拼音码/货号 Enter";
            this.tb_tm.WaterTextOffset = new System.Drawing.Point(5, 10);
            this.tb_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tm_KeyDown);
            this.tb_tm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_tm_KeyPress);
            // 
            // duiBtn1
            // 
            this.duiBtn1.BaseColor = System.Drawing.Color.Transparent;
            this.duiBtn1.Borders.AllColor = System.Drawing.Color.Black;
            this.duiBtn1.Borders.BottomColor = System.Drawing.Color.Black;
            this.duiBtn1.Borders.LeftColor = System.Drawing.Color.Black;
            this.duiBtn1.Borders.RightColor = System.Drawing.Color.Black;
            this.duiBtn1.Borders.TopColor = System.Drawing.Color.Black;
            this.duiBtn1.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.duiBtn1.ButtonBorderWidth = 0;
            this.duiBtn1.CanFocus = false;
            this.duiBtn1.Controls.Add(this.duiBtn1_icon);
            this.duiBtn1.Controls.Add(this.duiBtn1_lab);
            this.duiBtn1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn1.HoverColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn1.IsPureColor = true;
            this.duiBtn1.Location = new System.Drawing.Point(20, 20);
            this.duiBtn1.Name = "duiBtn1";
            this.duiBtn1.PressColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn1.ShowBorder = false;
            this.duiBtn1.ShowButtonBorder = false;
            this.duiBtn1.Size = new System.Drawing.Size(64, 60);
            this.duiBtn1.TabStop = false;
            this.duiBtn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiBtn1.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiBtn1_MouseClick);
            // 
            // duiBtn1_icon
            // 
            this.duiBtn1_icon.DesignModeCanResize = false;
            this.duiBtn1_icon.ForeColor = System.Drawing.Color.White;
            this.duiBtn1_icon.Icon = DSkin.Common.FontAwesomeChars.fa_desktop;
            this.duiBtn1_icon.IconSize = 24F;
            this.duiBtn1_icon.Location = new System.Drawing.Point(10, 8);
            this.duiBtn1_icon.Name = "duiBtn1_icon";
            this.duiBtn1_icon.Size = new System.Drawing.Size(46, 36);
            // 
            // duiBtn1_lab
            // 
            this.duiBtn1_lab.DesignModeCanMove = false;
            this.duiBtn1_lab.DesignModeCanResize = false;
            this.duiBtn1_lab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiBtn1_lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn1_lab.ForeColor = System.Drawing.Color.White;
            this.duiBtn1_lab.Location = new System.Drawing.Point(0, 44);
            this.duiBtn1_lab.Name = "duiBtn1_lab";
            this.duiBtn1_lab.Size = new System.Drawing.Size(64, 16);
            this.duiBtn1_lab.Text = "后台管理";
            this.duiBtn1_lab.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // duiBtn2
            // 
            this.duiBtn2.BaseColor = System.Drawing.Color.Transparent;
            this.duiBtn2.Borders.AllWidth = 0;
            this.duiBtn2.Borders.BottomWidth = 0;
            this.duiBtn2.Borders.LeftWidth = 0;
            this.duiBtn2.Borders.RightWidth = 0;
            this.duiBtn2.Borders.TopWidth = 0;
            this.duiBtn2.ButtonBorderColor = System.Drawing.Color.Black;
            this.duiBtn2.ButtonBorderWidth = 0;
            this.duiBtn2.CanFocus = false;
            this.duiBtn2.Controls.Add(this.duiBtn2_icon);
            this.duiBtn2.Controls.Add(this.duiBtn2_lab);
            this.duiBtn2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn2.HoverColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn2.IsPureColor = true;
            this.duiBtn2.Location = new System.Drawing.Point(90, 20);
            this.duiBtn2.Name = "duiBtn2";
            this.duiBtn2.PressColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn2.Size = new System.Drawing.Size(64, 60);
            this.duiBtn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiBtn2.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiBtn2_MouseClick);
            // 
            // duiBtn2_icon
            // 
            this.duiBtn2_icon.DesignModeCanResize = false;
            this.duiBtn2_icon.ForeColor = System.Drawing.Color.White;
            this.duiBtn2_icon.Icon = DSkin.Common.FontAwesomeChars.fa_user;
            this.duiBtn2_icon.IconSize = 25F;
            this.duiBtn2_icon.Location = new System.Drawing.Point(13, 5);
            this.duiBtn2_icon.Name = "duiBtn2_icon";
            this.duiBtn2_icon.Size = new System.Drawing.Size(39, 38);
            // 
            // duiBtn2_lab
            // 
            this.duiBtn2_lab.DesignModeCanMove = false;
            this.duiBtn2_lab.DesignModeCanResize = false;
            this.duiBtn2_lab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiBtn2_lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn2_lab.ForeColor = System.Drawing.Color.White;
            this.duiBtn2_lab.Location = new System.Drawing.Point(0, 44);
            this.duiBtn2_lab.Name = "duiBtn2_lab";
            this.duiBtn2_lab.Size = new System.Drawing.Size(64, 16);
            this.duiBtn2_lab.Text = "新增会员";
            this.duiBtn2_lab.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // duiBtn3
            // 
            this.duiBtn3.BaseColor = System.Drawing.Color.Transparent;
            this.duiBtn3.Borders.AllWidth = 0;
            this.duiBtn3.Borders.BottomWidth = 0;
            this.duiBtn3.Borders.LeftWidth = 0;
            this.duiBtn3.Borders.RightWidth = 0;
            this.duiBtn3.Borders.TopWidth = 0;
            this.duiBtn3.ButtonBorderWidth = 0;
            this.duiBtn3.CanFocus = false;
            this.duiBtn3.Controls.Add(this.duiBtn3_icon);
            this.duiBtn3.Controls.Add(this.duiBtn3_lab);
            this.duiBtn3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn3.HoverColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn3.IsPureColor = true;
            this.duiBtn3.Location = new System.Drawing.Point(160, 20);
            this.duiBtn3.Name = "duiBtn3";
            this.duiBtn3.PressColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn3.Size = new System.Drawing.Size(64, 60);
            this.duiBtn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiBtn3.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiBtn3_MouseClick);
            // 
            // duiBtn3_icon
            // 
            this.duiBtn3_icon.DesignModeCanResize = false;
            this.duiBtn3_icon.ForeColor = System.Drawing.Color.White;
            this.duiBtn3_icon.Icon = DSkin.Common.FontAwesomeChars.fa_file_text_o;
            this.duiBtn3_icon.IconSize = 22F;
            this.duiBtn3_icon.Location = new System.Drawing.Point(14, 8);
            this.duiBtn3_icon.Name = "duiBtn3_icon";
            this.duiBtn3_icon.Size = new System.Drawing.Size(36, 33);
            // 
            // duiBtn3_lab
            // 
            this.duiBtn3_lab.DesignModeCanMove = false;
            this.duiBtn3_lab.DesignModeCanResize = false;
            this.duiBtn3_lab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiBtn3_lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn3_lab.ForeColor = System.Drawing.Color.White;
            this.duiBtn3_lab.Location = new System.Drawing.Point(0, 44);
            this.duiBtn3_lab.Name = "duiBtn3_lab";
            this.duiBtn3_lab.Size = new System.Drawing.Size(64, 16);
            this.duiBtn3_lab.Text = "销售单据";
            this.duiBtn3_lab.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // duiBtn4
            // 
            this.duiBtn4.BaseColor = System.Drawing.Color.Transparent;
            this.duiBtn4.Borders.AllWidth = 0;
            this.duiBtn4.Borders.BottomWidth = 0;
            this.duiBtn4.Borders.LeftWidth = 0;
            this.duiBtn4.Borders.RightWidth = 0;
            this.duiBtn4.Borders.TopWidth = 0;
            this.duiBtn4.ButtonBorderWidth = 0;
            this.duiBtn4.CanFocus = false;
            this.duiBtn4.Controls.Add(this.duiBtn4_icon);
            this.duiBtn4.Controls.Add(this.duiBtn4_lab);
            this.duiBtn4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn4.HoverColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn4.IsPureColor = true;
            this.duiBtn4.Location = new System.Drawing.Point(230, 20);
            this.duiBtn4.Name = "duiBtn4";
            this.duiBtn4.PressColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn4.Size = new System.Drawing.Size(64, 60);
            this.duiBtn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiBtn4.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiBtn4_MouseClick);
            // 
            // duiBtn4_icon
            // 
            this.duiBtn4_icon.DesignModeCanResize = false;
            this.duiBtn4_icon.ForeColor = System.Drawing.Color.White;
            this.duiBtn4_icon.Icon = DSkin.Common.FontAwesomeChars.fa_question_circle;
            this.duiBtn4_icon.IconSize = 25F;
            this.duiBtn4_icon.Location = new System.Drawing.Point(13, 5);
            this.duiBtn4_icon.Name = "duiBtn4_icon";
            this.duiBtn4_icon.Size = new System.Drawing.Size(41, 38);
            // 
            // duiBtn4_lab
            // 
            this.duiBtn4_lab.DesignModeCanMove = false;
            this.duiBtn4_lab.DesignModeCanResize = false;
            this.duiBtn4_lab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiBtn4_lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn4_lab.ForeColor = System.Drawing.Color.White;
            this.duiBtn4_lab.Location = new System.Drawing.Point(0, 44);
            this.duiBtn4_lab.Name = "duiBtn4_lab";
            this.duiBtn4_lab.Size = new System.Drawing.Size(64, 16);
            this.duiBtn4_lab.Text = "帮助说明";
            this.duiBtn4_lab.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // duiBtn5
            // 
            this.duiBtn5.BaseColor = System.Drawing.Color.Transparent;
            this.duiBtn5.Borders.AllWidth = 0;
            this.duiBtn5.Borders.BottomWidth = 0;
            this.duiBtn5.Borders.LeftWidth = 0;
            this.duiBtn5.Borders.RightWidth = 0;
            this.duiBtn5.Borders.TopWidth = 0;
            this.duiBtn5.ButtonBorderWidth = 0;
            this.duiBtn5.CanFocus = false;
            this.duiBtn5.Controls.Add(this.duiBtn5_icon);
            this.duiBtn5.Controls.Add(this.duiBtn5_lab);
            this.duiBtn5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn5.HoverColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn5.IsPureColor = true;
            this.duiBtn5.Location = new System.Drawing.Point(300, 20);
            this.duiBtn5.Name = "duiBtn5";
            this.duiBtn5.PressColor = System.Drawing.Color.FromArgb(9, 95, 181);
            this.duiBtn5.Size = new System.Drawing.Size(64, 60);
            this.duiBtn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiBtn5.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.duiBtn5_MouseClick);
            // 
            // duiBtn5_icon
            // 
            this.duiBtn5_icon.DesignModeCanResize = false;
            this.duiBtn5_icon.ForeColor = System.Drawing.Color.White;
            this.duiBtn5_icon.Icon = DSkin.Common.FontAwesomeChars.fa_cog;
            this.duiBtn5_icon.IconSize = 25F;
            this.duiBtn5_icon.Location = new System.Drawing.Point(13, 5);
            this.duiBtn5_icon.Name = "duiBtn5_icon";
            this.duiBtn5_icon.Size = new System.Drawing.Size(41, 38);
            // 
            // duiBtn5_lab
            // 
            this.duiBtn5_lab.DesignModeCanMove = false;
            this.duiBtn5_lab.DesignModeCanResize = false;
            this.duiBtn5_lab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiBtn5_lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn5_lab.ForeColor = System.Drawing.Color.White;
            this.duiBtn5_lab.Location = new System.Drawing.Point(0, 44);
            this.duiBtn5_lab.Name = "duiBtn5_lab";
            this.duiBtn5_lab.Size = new System.Drawing.Size(64, 16);
            this.duiBtn5_lab.Text = "设置";
            this.duiBtn5_lab.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // Form_Pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.FromArgb( 0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {  System.Drawing.Color.FromArgb(0, 153, 203)};
            this.CaptionHeight = 100;
            this.CaptionShowMode = DSkin.TextShowModes.None;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.cb_seller);
            this.Controls.Add(this.lab_cashier);
            this.Controls.Add(this.lab_orderid);
            this.Controls.Add(this.gd);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.pn2);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiBtn1);
            this.DUIControls.Add(this.duiBtn2);
            this.DUIControls.Add(this.duiBtn3);
            this.DUIControls.Add(this.duiBtn4);
            this.DUIControls.Add(this.duiBtn5);
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MoveMode = DSkin.Forms.MoveModes.Title;
            this.Name = "Form_Pos";
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Radius = 10;
            this.Text= "金易收银前台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Pos_FormClosing);
            this.Load += new System.EventHandler(this.Form_Pos_Load);
            this.Shown += new System.EventHandler(this.Form_Pos_Shown);
            this.SizeChanged += new System.EventHandler(this.Form_Pos_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Pos_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_Pos_KeyPress);
       this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_seller.InnerListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).EndInit();
            this.pn1.ResumeLayout(false);
            this.pn2.ResumeLayout(false);
            this.pn2.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.duiBtn1.ResumeLayout();
            this.duiBtn2.ResumeLayout();
            this.duiBtn3.ResumeLayout();
            this.duiBtn4.ResumeLayout();
            this.duiBtn5.ResumeLayout();
       this.ResumeLayout(false);
		}
		
        #endregion

    }
}
