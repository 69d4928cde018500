namespace ixvotra
{
    partial class Form_User_Find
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_User_Find));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_cancle = new DSkin.Controls.DSkinButton();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_search = new DSkin.Controls.DSkinButton();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.tb_keyword = new DSkin.Controls.DSkinTextBox();
            this.duiIcon1 = new DSkin.DirectUI.DuiIcon();
            this.gd = new DSkin.Controls.DSkinGridList();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).BeginInit();
            this.SuspendLayout();
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Borders.AllWidth = 0;
            this.dSkinPanel2.Borders.BottomWidth = 0;
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.btn_cancle);
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 394);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(562, 74);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancle.ForeColor = System.Drawing.Color.White;
            this.btn_cancle.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new System.Drawing.Point(304, 23);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.Empty;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.Radius = 3;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(91, 35);
            this.btn_cancle.TabIndex = 10;
            this.btn_cancle.TabStop = false;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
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
            this.btn_sure.Location = new System.Drawing.Point(426, 23);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 3;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(120, 35);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "选择";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.AllWidth = 0;
            this.dSkinPanel1.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.BottomWidth = 0;
            this.dSkinPanel1.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.LeftWidth = 0;
            this.dSkinPanel1.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.RightWidth = 0;
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.TopWidth = 0;
            this.dSkinPanel1.Controls.Add(this.btn_search);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(562, 76);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_search
            // 
            this.btn_search.AdaptImage = true;
            this.btn_search.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_search.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_search.ButtonBorderWidth = 1;
            this.btn_search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_search.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_search.ForeColor = System.Drawing.Color.White;
            this.btn_search.HoverColor = System.Drawing.Color.Empty;
            this.btn_search.HoverImage = null;
            this.btn_search.IsPureColor = true;
            this.btn_search.Location = new System.Drawing.Point(455, 16);
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = null;
            this.btn_search.PressColor = System.Drawing.Color.Empty;
            this.btn_search.PressedImage = null;
            this.btn_search.Radius = 3;
            this.btn_search.ShowButtonBorder = true;
            this.btn_search.Size = new System.Drawing.Size(91, 40);
            this.btn_search.TabIndex = 10;
            this.btn_search.TabStop = false;
            this.btn_search.Text = "搜索";
            this.btn_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_search.TextPadding = 0;
            this.btn_search.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinPanel3.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinPanel3.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel3.Controls.Add(this.tb_keyword);
            this.dSkinPanel3.DUIControls.Add(this.duiIcon1);
            this.dSkinPanel3.Location = new System.Drawing.Point(19, 16);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(425, 40);
            this.dSkinPanel3.TabIndex = 0;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // tb_keyword
            // 
            this.tb_keyword.BitmapCache = false;
            this.tb_keyword.BorderColor = System.Drawing.Color.Transparent;
            this.tb_keyword.Borders.AllWidth = 0;
            this.tb_keyword.Borders.BottomWidth = 0;
            this.tb_keyword.Borders.LeftWidth = 0;
            this.tb_keyword.Borders.RightWidth = 0;
            this.tb_keyword.Borders.TopWidth = 0;
            this.tb_keyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_keyword.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_keyword.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_keyword.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_keyword.Location = new System.Drawing.Point(42, 7);
            this.tb_keyword.Name = "tb_keyword";
            this.tb_keyword.Size = new System.Drawing.Size(334, 26);
            this.tb_keyword.TabIndex = 0;
            this.tb_keyword.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_keyword.WaterFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_keyword.WaterText = "请输入卡号，手机，会员姓名";
            this.tb_keyword.WaterTextOffset = new System.Drawing.Point(5, 5);
            this.tb_keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_keyword_KeyDown);
            // 
            // duiIcon1
            // 
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = System.Drawing.Color.FromArgb(255, 85, 85);
            this.duiIcon1.Icon = DSkin.Common.FontAwesomeChars.icon_search;
            this.duiIcon1.IconSize = 18F;
            this.duiIcon1.Location = new System.Drawing.Point(5, 7);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.Size = new System.Drawing.Size(31, 27);
            // 
            // gd
            // 
            this.gd.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.IsPureColor = true;
            this.gd.BackPageButton.Location = new System.Drawing.Point(406, 4);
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
            this.gd.DoubleItemsBackColor = System.Drawing.Color.Transparent;
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.IsPureColor = true;
            this.gd.FirstPageButton.Location = new System.Drawing.Point(358, 4);
            this.gd.FirstPageButton.Name = "BtnFistPage";
            this.gd.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.FirstPageButton.Radius = 0;
            this.gd.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.FirstPageButton.Text = "首页";
            this.gd.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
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
            this.gd.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.gd.HScrollBar.Size = new System.Drawing.Size(562, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.IsPureColor = true;
            this.gd.LastPageButton.Location = new System.Drawing.Point(514, 4);
            this.gd.LastPageButton.Name = "BtnLastPage";
            this.gd.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd.LastPageButton.Radius = 0;
            this.gd.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd.LastPageButton.Text = "末页";
            this.gd.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Location = new System.Drawing.Point(4, 120);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.IsPureColor = true;
            this.gd.NextPageButton.Location = new System.Drawing.Point(460, 4);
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
            this.gd.Size = new System.Drawing.Size(562, 274);
            this.gd.TabIndex = 8;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd.VScrollBar.LargeChange = 1000;
            this.gd.VScrollBar.Location = new System.Drawing.Point(549, 1);
            this.gd.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd.VScrollBar.Maximum = 10000;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.VScrollBar.Size = new System.Drawing.Size(12, 231);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.ItemDoubleClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd_ItemDoubleClick);
            this.gd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gd_KeyDown);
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
            // Form_User_Find
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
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
            this.ClientSize = new System.Drawing.Size(570, 472);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.gd);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_User_Find";
            this.Radius = 10;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员查找";
            this.Load += new System.EventHandler(this.Form_Pos_Find_Load);
            this.Shown += new System.EventHandler(this.Form_Pos_Find_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Pos_Find_KeyDown);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).EndInit();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinTextBox tb_keyword;
        private DSkin.DirectUI.DuiIcon duiIcon1;
        private DSkin.Controls.DSkinButton btn_search;
        private DSkin.Controls.DSkinButton btn_cancle;
        private DSkin.Controls.DSkinGridList gd;
        private DSkin.Controls.DSkinLinearGradientBrush bh2;
        private DSkin.Controls.DSkinLinearGradientBrush bh1;
    }
}
