/*
 * Sets positions, styles and event handlers for the goods toolbar and sales-detail tab controls.
 */
namespace ixvotra
{
	public partial class Form_Main
	{
		/// <summary>
		/// Panel corner images are read from Form_Main's resources.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
			
			this.dSkinPanel2.Location = new System.Drawing.Point(5, 5);
			this.dSkinPanel2.Name = "dSkinPanel2";
			this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
			this.dSkinPanel2.Size = new System.Drawing.Size(776, 67);
			this.dSkinPanel2.TabIndex = 7;
			this.dSkinPanel2.Text = "dSkinPanel2";
			this.btn_goods_output.AdaptImage = true;
			this.btn_goods_output.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btn_goods_output.BaseColor = System.Drawing.Color.White;
			this.btn_goods_output.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.btn_goods_output.ButtonBorderWidth = 1;
			this.btn_goods_output.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_goods_output.Font = new System.Drawing.Font("宋体", 9F);
			this.btn_goods_output.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.btn_goods_output.HoverColor = System.Drawing.Color.Empty;
			this.btn_goods_output.HoverImage = null;
			this.btn_goods_output.IsPureColor = true;
			this.btn_goods_output.Location = new System.Drawing.Point(727, 1);
			this.btn_goods_output.Name = "btn_goods_output";
			this.btn_goods_output.NormalImage = null;
			this.btn_goods_output.PressColor = System.Drawing.Color.Empty;
			this.btn_goods_output.PressedImage = null;
			this.btn_goods_output.Radius = 10;
			this.btn_goods_output.ShowButtonBorder = true;
			this.btn_goods_output.Size = new System.Drawing.Size(20, 60);
			this.btn_goods_output.TabIndex = 18;
			this.btn_goods_output.Text = "导出商品";
			this.btn_goods_output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_goods_output.TextPadding = 0;
			this.btn_goods_output.Click += new System.EventHandler(this.btn_goods_output_Click);
			// 
			// btn_goods_import
			// 
			this.btn_goods_import.AdaptImage = true;
			this.btn_goods_import.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btn_goods_import.BaseColor = System.Drawing.Color.White;
			this.btn_goods_import.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.btn_goods_import.ButtonBorderWidth = 1;
			this.btn_goods_import.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_goods_import.Font = new System.Drawing.Font("宋体", 9F);
			this.btn_goods_import.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.btn_goods_import.HoverColor = System.Drawing.Color.Empty;
			this.btn_goods_import.HoverImage = null;
			this.btn_goods_import.IsPureColor = true;
			this.btn_goods_import.Location = new System.Drawing.Point(753, 1);
			this.btn_goods_import.Name = "btn_goods_import";
			this.btn_goods_import.NormalImage = null;
			this.btn_goods_import.PressColor = System.Drawing.Color.Empty;
			this.btn_goods_import.PressedImage = null;
			this.btn_goods_import.Radius = 10;
			this.btn_goods_import.ShowButtonBorder = true;
			this.btn_goods_import.Size = new System.Drawing.Size(20, 60);
			this.btn_goods_import.TabIndex = 9;
			this.btn_goods_import.Text = "批量导入";
			this.btn_goods_import.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_goods_import.TextPadding = 0;
			this.btn_goods_import.Click += new System.EventHandler(this.btn_goods_import_Click);
			// 
			// cb_goods_orderby
			// 
			this.cb_goods_orderby.AdaptImage = true;
			this.cb_goods_orderby.AutoDrawSelecedItem = true;
			this.cb_goods_orderby.BaseColor = System.Drawing.Color.White;
			this.cb_goods_orderby.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_goods_orderby.ButtonBorderWidth = 1;
			this.cb_goods_orderby.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cb_goods_orderby.HoverColor = System.Drawing.Color.Empty;
			this.cb_goods_orderby.HoverImage = null;
			this.cb_goods_orderby.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_goods_orderby.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_goods_orderby.InnerListBox.Name = "";
			this.cb_goods_orderby.InnerListBox.ScrollBarWidth = 12;
			this.cb_goods_orderby.InnerListBox.TabIndex = 0;
			this.cb_goods_orderby.InnerListBox.Value = 0D;
			this.cb_goods_orderby.IsDrawText = false;
			this.cb_goods_orderby.IsPureColor = true;
			this.cb_goods_orderby.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_goods_orderby.Location = new System.Drawing.Point(307, 4);
			this.cb_goods_orderby.Name = "cb_goods_orderby";
			this.cb_goods_orderby.NormalImage = null;
			this.cb_goods_orderby.PaddingLeft = 2;
			this.cb_goods_orderby.PressColor = System.Drawing.Color.Empty;
			this.cb_goods_orderby.PressedImage = null;
			this.cb_goods_orderby.Radius = 0;
			this.cb_goods_orderby.SelectedIndex = -1;
			this.cb_goods_orderby.ShowArrow = true;
			this.cb_goods_orderby.ShowButtonBorder = true;
			this.cb_goods_orderby.Size = new System.Drawing.Size(80, 26);
			this.cb_goods_orderby.TabIndex = 7;
			this.cb_goods_orderby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cb_goods_orderby.TextPadding = 3;
			this.cb_goods_orderby.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_goods_orderby.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.cb_goods_orderby.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_goods_orderby.ToolStripDropDown.Name = "";
			this.cb_goods_orderby.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_goods_orderby.ToolStripDropDown.Resizable = false;
			this.cb_goods_orderby.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_goods_orderby.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_goods_orderby.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_goods_orderby.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			// 
			// btn_goods_search
			// 
			this.btn_goods_search.AdaptImage = true;
			this.btn_goods_search.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_goods_search.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_goods_search.ButtonBorderWidth = 1;
			this.btn_goods_search.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_goods_search.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_goods_search.ForeColor = System.Drawing.Color.White;
			this.btn_goods_search.HoverColor = System.Drawing.Color.Empty;
			this.btn_goods_search.HoverImage = null;
			this.btn_goods_search.IsPureColor = true;
			this.btn_goods_search.Location = new System.Drawing.Point(393, 4);
			this.btn_goods_search.Name = "btn_goods_search";
			this.btn_goods_search.NormalImage = null;
			this.btn_goods_search.PressColor = System.Drawing.Color.Empty;
			this.btn_goods_search.PressedImage = null;
			this.btn_goods_search.Radius = 10;
			this.btn_goods_search.ShowButtonBorder = true;
			this.btn_goods_search.Size = new System.Drawing.Size(80, 56);
			this.btn_goods_search.TabIndex = 4;
			this.btn_goods_search.Text = "查找商品";
			this.btn_goods_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_goods_search.TextPadding = 0;
			this.btn_goods_search.Click += new System.EventHandler(this.btn_find_good_Click);
			// 
			// tb_goods_search
			// 
			this.tb_goods_search.BitmapCache = false;
			this.tb_goods_search.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tb_goods_search.Location = new System.Drawing.Point(95, 34);
			this.tb_goods_search.Name = "tb_goods_search";
			this.tb_goods_search.Size = new System.Drawing.Size(292, 26);
			this.tb_goods_search.TabIndex = 3;
			this.tb_goods_search.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_goods_search.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tb_goods_search.WaterText = "条码/货号/商品名称";
			this.tb_goods_search.WaterTextOffset = new System.Drawing.Point(5, 7);
			this.tb_goods_search.WordWrap = false;
			this.tb_goods_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_find_spll_KeyDown);
			this.tb_goods_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_find_spll_KeyPress);
			// 
			// cb_goods_ghs
			// 
			this.cb_goods_ghs.AdaptImage = true;
			this.cb_goods_ghs.AutoDrawSelecedItem = true;
			this.cb_goods_ghs.BaseColor = System.Drawing.Color.White;
			this.cb_goods_ghs.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_goods_ghs.ButtonBorderWidth = 1;
			this.cb_goods_ghs.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cb_goods_ghs.HoverColor = System.Drawing.Color.White;
			this.cb_goods_ghs.HoverImage = null;
			this.cb_goods_ghs.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_goods_ghs.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_goods_ghs.InnerListBox.Name = "";
			this.cb_goods_ghs.InnerListBox.ScrollBarWidth = 12;
			this.cb_goods_ghs.InnerListBox.TabIndex = 0;
			this.cb_goods_ghs.InnerListBox.Value = 0D;
			this.cb_goods_ghs.IsDrawText = false;
			this.cb_goods_ghs.IsPureColor = true;
			this.cb_goods_ghs.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_goods_ghs.Location = new System.Drawing.Point(201, 4);
			this.cb_goods_ghs.Name = "cb_goods_ghs";
			this.cb_goods_ghs.NormalImage = null;
			this.cb_goods_ghs.PaddingLeft = 2;
			this.cb_goods_ghs.PressColor = System.Drawing.Color.Empty;
			this.cb_goods_ghs.PressedImage = null;
			this.cb_goods_ghs.Radius = 0;
			this.cb_goods_ghs.SelectedIndex = -1;
			this.cb_goods_ghs.ShowArrow = true;
			this.cb_goods_ghs.ShowButtonBorder = true;
			this.cb_goods_ghs.Size = new System.Drawing.Size(100, 26);
			this.cb_goods_ghs.TabIndex = 0;
			this.cb_goods_ghs.TabStop = false;
			this.cb_goods_ghs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cb_goods_ghs.TextPadding = 3;
			this.cb_goods_ghs.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_goods_ghs.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.cb_goods_ghs.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_goods_ghs.ToolStripDropDown.Name = "";
			this.cb_goods_ghs.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_goods_ghs.ToolStripDropDown.Resizable = false;
			this.cb_goods_ghs.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_goods_ghs.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_goods_ghs.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_goods_ghs.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			// 
			// cb_goods_tag
			// 
			this.cb_goods_tag.AdaptImage = true;
			this.cb_goods_tag.AutoDrawSelecedItem = true;
			this.cb_goods_tag.BaseColor = System.Drawing.Color.White;
			this.cb_goods_tag.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_goods_tag.ButtonBorderWidth = 1;
			this.cb_goods_tag.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cb_goods_tag.HoverColor = System.Drawing.Color.Empty;
			this.cb_goods_tag.HoverImage = null;
			this.cb_goods_tag.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_goods_tag.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_goods_tag.InnerListBox.Name = "";
			this.cb_goods_tag.InnerListBox.ScrollBarWidth = 12;
			this.cb_goods_tag.InnerListBox.TabIndex = 0;
			this.cb_goods_tag.InnerListBox.Value = 0D;
			this.cb_goods_tag.IsDrawText = false;
			this.cb_goods_tag.IsPureColor = true;
			this.cb_goods_tag.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_goods_tag.Location = new System.Drawing.Point(95, 4);
			this.cb_goods_tag.Name = "cb_goods_tag";
			this.cb_goods_tag.NormalImage = null;
			this.cb_goods_tag.PaddingLeft = 2;
			this.cb_goods_tag.PressColor = System.Drawing.Color.Empty;
			this.cb_goods_tag.PressedImage = null;
			this.cb_goods_tag.Radius = 0;
			this.cb_goods_tag.SelectedIndex = -1;
			this.cb_goods_tag.ShowArrow = true;
			this.cb_goods_tag.ShowButtonBorder = true;
			this.cb_goods_tag.Size = new System.Drawing.Size(100, 26);
			this.cb_goods_tag.TabIndex = 2;
			this.cb_goods_tag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cb_goods_tag.TextPadding = 3;
			this.cb_goods_tag.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_goods_tag.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.cb_goods_tag.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_goods_tag.ToolStripDropDown.Name = "";
			this.cb_goods_tag.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_goods_tag.ToolStripDropDown.Resizable = false;
			this.cb_goods_tag.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_goods_tag.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_goods_tag.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_goods_tag.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			// 
			// btn_goods_add
			// 
			this.btn_goods_add.AdaptImage = true;
			this.btn_goods_add.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_goods_add.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_goods_add.ButtonBorderWidth = 1;
			this.btn_goods_add.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_goods_add.ForeColor = System.Drawing.Color.White;
			this.btn_goods_add.HoverColor = System.Drawing.Color.Empty;
			this.btn_goods_add.HoverImage = null;
			this.btn_goods_add.IsPureColor = true;
			this.btn_goods_add.Location = new System.Drawing.Point(9, 4);
			this.btn_goods_add.Name = "btn_goods_add";
			this.btn_goods_add.NormalImage = null;
			this.btn_goods_add.PressColor = System.Drawing.Color.Empty;
			this.btn_goods_add.PressedImage = null;
			this.btn_goods_add.Radius = 10;
			this.btn_goods_add.ShowButtonBorder = true;
			this.btn_goods_add.Size = new System.Drawing.Size(80, 56);
			this.btn_goods_add.TabIndex = 0;
			this.btn_goods_add.Text = "新增商品";
			this.btn_goods_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_goods_add.TextPadding = 0;
			this.btn_goods_add.Click += new System.EventHandler(this.btn_add_spll_Click);
			// 
			// 销售明细
			// 
			this.销售明细.BackColor = System.Drawing.Color.Transparent;
			this.销售明细.Controls.Add(this.gd_salelist);
			this.销售明细.Controls.Add(this.dSkinPanel29);
			this.销售明细.Controls.Add(this.dSkinPanel33);
			this.销售明细.Controls.Add(this.dSkinPanel28);
			this.销售明细.Dock = System.Windows.Forms.DockStyle.Fill;
			this.销售明细.Location = new System.Drawing.Point(0, 30);
			this.销售明细.Name = "销售明细";
			this.销售明细.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			this.销售明细.Size = new System.Drawing.Size(786, 582);
			this.销售明细.TabIndex = 14;
			this.销售明细.TabItemImage = null;
			this.销售明细.Text = "销售明细";
			this.销售明细.Visible = false;
			// 
			// gd_salelist
			// 
			this.gd_salelist.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
			this.gd_salelist.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_salelist.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gd_salelist.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.BackPageButton.IsPureColor = true;
			this.gd_salelist.BackPageButton.Location = new System.Drawing.Point(620, 4);
			this.gd_salelist.BackPageButton.Name = "BtnBackPage";
			this.gd_salelist.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_salelist.BackPageButton.Radius = 0;
			this.gd_salelist.BackPageButton.Size = new System.Drawing.Size(50, 24);
			this.gd_salelist.BackPageButton.Text = "上一页";
			this.gd_salelist.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gd_salelist.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_salelist.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_salelist.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_salelist.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_salelist.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_salelist.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_salelist.ColumnHeaderBrush = this.bh1;
			this.gd_salelist.ColumnHeaderHoverBrush = this.bh2;
			this.gd_salelist.ColumnHeaderPressBrush = this.bh2;
			this.gd_salelist.ColumnHeight = 40;
			this.gd_salelist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gd_salelist.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
			this.gd_salelist.EnabledOrder = false;
			this.gd_salelist.EnablePage = false;
			this.gd_salelist.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_salelist.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gd_salelist.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.FirstPageButton.IsPureColor = true;
			this.gd_salelist.FirstPageButton.Location = new System.Drawing.Point(572, 4);
			this.gd_salelist.FirstPageButton.Name = "BtnFistPage";
			this.gd_salelist.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_salelist.FirstPageButton.Radius = 0;
			this.gd_salelist.FirstPageButton.Size = new System.Drawing.Size(44, 24);
			this.gd_salelist.FirstPageButton.Text = "首页";
			this.gd_salelist.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gd_salelist.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_salelist.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_salelist.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.gd_salelist.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gd_salelist.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.GoPageButton.IsPureColor = true;
			this.gd_salelist.GoPageButton.Location = new System.Drawing.Point(290, 4);
			this.gd_salelist.GoPageButton.Name = "BtnGoPage";
			this.gd_salelist.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_salelist.GoPageButton.Radius = 0;
			this.gd_salelist.GoPageButton.Size = new System.Drawing.Size(44, 24);
			this.gd_salelist.GoPageButton.Text = "跳转";
			this.gd_salelist.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gd_salelist.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_salelist.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_salelist.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
			this.gd_salelist.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.gd_salelist.HScrollBar.AutoSize = false;
			this.gd_salelist.HScrollBar.Fillet = true;
			this.gd_salelist.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.HScrollBar.Location = new System.Drawing.Point(0, 523);
			this.gd_salelist.HScrollBar.Maximum = 17;
			this.gd_salelist.HScrollBar.Name = "";
			this.gd_salelist.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.gd_salelist.HScrollBar.ScrollBarLenght = 728;
			this.gd_salelist.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
			this.gd_salelist.HScrollBar.Size = new System.Drawing.Size(776, 12);
			this.gd_salelist.HScrollBar.Visible = false;
			this.gd_salelist.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_salelist.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gd_salelist.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.LastPageButton.IsPureColor = true;
			this.gd_salelist.LastPageButton.Location = new System.Drawing.Point(728, 4);
			this.gd_salelist.LastPageButton.Name = "BtnLastPage";
			this.gd_salelist.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_salelist.LastPageButton.Radius = 0;
			this.gd_salelist.LastPageButton.Size = new System.Drawing.Size(44, 24);
			this.gd_salelist.LastPageButton.Text = "末页";
			this.gd_salelist.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gd_salelist.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_salelist.Location = new System.Drawing.Point(5, 83);
			this.gd_salelist.Name = "gd_salelist";
			this.gd_salelist.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_salelist.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gd_salelist.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_salelist.NextPageButton.IsPureColor = true;
			this.gd_salelist.NextPageButton.Location = new System.Drawing.Point(674, 4);
			this.gd_salelist.NextPageButton.Name = "BtnNextPage";
			this.gd_salelist.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_salelist.NextPageButton.Radius = 0;
			this.gd_salelist.NextPageButton.Size = new System.Drawing.Size(50, 24);
			this.gd_salelist.NextPageButton.Text = "下一页";
			this.gd_salelist.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gd_salelist.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_salelist.RowHeight = 40;
			this.gd_salelist.SelectedItem = null;
			this.gd_salelist.Size = new System.Drawing.Size(776, 377);
			this.gd_salelist.TabIndex = 24;
			this.gd_salelist.TabStop = false;
			this.gd_salelist.Text = "dSkinGridList1";
			this.gd_salelist.VScrollBar.AutoSize = false;
			this.gd_salelist.VScrollBar.BitmapCache = true;
			this.gd_salelist.VScrollBar.Fillet = true;
			this.gd_salelist.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.gd_salelist.VScrollBar.LargeChange = 1000;
			this.gd_salelist.VScrollBar.Location = new System.Drawing.Point(763, 1);
			this.gd_salelist.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
			this.gd_salelist.VScrollBar.Maximum = 10000;
			this.gd_salelist.VScrollBar.Name = "";
			this.gd_salelist.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
			this.gd_salelist.VScrollBar.Size = new System.Drawing.Size(12, 334);
			this.gd_salelist.VScrollBar.SmallChange = 500;
			this.gd_salelist.VScrollBar.Visible = false;
            this.gd_salelist.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd_salelist_ItemClick);
			// 
			// dSkinPanel29
			// 
			this.dSkinPanel29.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
			this.dSkinPanel29.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.dSkinPanel29.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.dSkinPanel29.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.dSkinPanel29.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.dSkinPanel29.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.dSkinPanel29.Controls.Add(this.lab_saleItemList);
			this.dSkinPanel29.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dSkinPanel29.Location = new System.Drawing.Point(5, 460);
			this.dSkinPanel29.Name = "dSkinPanel29";
			this.dSkinPanel29.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel29.RightBottom")));
			this.dSkinPanel29.Size = new System.Drawing.Size(776, 60);
			this.dSkinPanel29.TabIndex = 23;
			this.dSkinPanel29.Text = "dSkinPanel1";
			// 
			// lab_saleItemList
			// 
			this.lab_saleItemList.AutoSize = false;
			this.lab_saleItemList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lab_saleItemList.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_saleItemList.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
			this.lab_saleItemList.Location = new System.Drawing.Point(0, 0);
			this.lab_saleItemList.Name = "lab_saleItemList";
			this.lab_saleItemList.Size = new System.Drawing.Size(776, 60);
			this.lab_saleItemList.TabIndex = 0;
			this.lab_saleItemList.Text = "销售总计：0元";
			this.lab_saleItemList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_saleItemList.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
			// 
			// dSkinPanel33
			// 
			this.dSkinPanel33.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dSkinPanel33.Borders.AllColor = System.Drawing.Color.Silver;
			this.dSkinPanel33.Borders.BottomColor = System.Drawing.Color.Silver;
			this.dSkinPanel33.Borders.LeftColor = System.Drawing.Color.Silver;
			this.dSkinPanel33.Borders.RightColor = System.Drawing.Color.Silver;
			this.dSkinPanel33.Borders.TopColor = System.Drawing.Color.Silver;
			this.dSkinPanel33.Controls.Add(this.btn_salelist_output);
			this.dSkinPanel33.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dSkinPanel33.Location = new System.Drawing.Point(5, 520);
			this.dSkinPanel33.Name = "dSkinPanel33";
			this.dSkinPanel33.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel33.RightBottom")));
			this.dSkinPanel33.Size = new System.Drawing.Size(776, 62);
			this.dSkinPanel33.TabIndex = 22;
			this.dSkinPanel33.Text = "dSkinPanel33";
			// 
			// btn_salelist_output
			// 
			this.btn_salelist_output.AdaptImage = true;
			this.btn_salelist_output.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_salelist_output.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_salelist_output.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_salelist_output.ButtonBorderWidth = 1;
			this.btn_salelist_output.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_salelist_output.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_salelist_output.ForeColor = System.Drawing.Color.White;
			this.btn_salelist_output.HoverColor = System.Drawing.Color.Empty;
			this.btn_salelist_output.HoverImage = null;
			this.btn_salelist_output.IsPureColor = true;
			this.btn_salelist_output.Location = new System.Drawing.Point(658, 16);
			this.btn_salelist_output.Name = "btn_salelist_output";
			this.btn_salelist_output.NormalImage = null;
			this.btn_salelist_output.PressColor = System.Drawing.Color.Empty;
			this.btn_salelist_output.PressedImage = null;
			this.btn_salelist_output.Radius = 3;
			this.btn_salelist_output.ShowButtonBorder = true;
			this.btn_salelist_output.Size = new System.Drawing.Size(100, 30);
			this.btn_salelist_output.TabIndex = 9;
			this.btn_salelist_output.TabStop = false;
			this.btn_salelist_output.Text = "导出报表";
			this.btn_salelist_output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_salelist_output.TextPadding = 0;
			this.btn_salelist_output.Click += new System.EventHandler(this.btn_salelist_output_Click);
			// 
			// dSkinPanel28
			// 
			this.dSkinPanel28.BackColor = System.Drawing.Color.Transparent;
			this.dSkinPanel28.Controls.Add(this.cb_salelist_ghs);
			this.dSkinPanel28.Controls.Add(this.linkLabel7);
			this.dSkinPanel28.Controls.Add(this.linkLabel8);
			this.dSkinPanel28.Controls.Add(this.linkLabel9);
			this.dSkinPanel28.Controls.Add(this.linkLabel10);
			this.dSkinPanel28.Controls.Add(this.tb_salelist_tm);
			this.dSkinPanel28.Controls.Add(this.btn_sale_ranking);
			this.dSkinPanel28.Controls.Add(this.dSkinLabel31);
			this.dSkinPanel28.Controls.Add(this.dtp_salelist_end);
			this.dSkinPanel28.Controls.Add(this.cb_salelist_tag);
			this.dSkinPanel28.Controls.Add(this.dtp_salelist_start);
			this.dSkinPanel28.Controls.Add(this.btn_sale_list);
			this.dSkinPanel28.Dock = System.Windows.Forms.DockStyle.Top;
			this.dSkinPanel28.Location = new System.Drawing.Point(5, 5);
			this.dSkinPanel28.Name = "dSkinPanel28";
			this.dSkinPanel28.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel28.RightBottom")));
			this.dSkinPanel28.Size = new System.Drawing.Size(776, 78);
			this.dSkinPanel28.TabIndex = 17;
			this.dSkinPanel28.Text = "dSkinPanel28";
			// 
			// cb_salelist_ghs
			// 
			this.cb_salelist_ghs.AdaptImage = true;
			this.cb_salelist_ghs.AutoDrawSelecedItem = true;
			this.cb_salelist_ghs.BaseColor = System.Drawing.Color.White;
			this.cb_salelist_ghs.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_salelist_ghs.ButtonBorderWidth = 1;
			this.cb_salelist_ghs.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cb_salelist_ghs.HoverColor = System.Drawing.Color.Empty;
			this.cb_salelist_ghs.HoverImage = null;
			this.cb_salelist_ghs.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_salelist_ghs.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_salelist_ghs.InnerListBox.Name = "";
			this.cb_salelist_ghs.InnerListBox.ScrollBarWidth = 12;
			this.cb_salelist_ghs.InnerListBox.TabIndex = 0;
			this.cb_salelist_ghs.InnerListBox.Value = 0D;
			this.cb_salelist_ghs.IsDrawText = false;
			this.cb_salelist_ghs.IsPureColor = true;
			this.cb_salelist_ghs.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_salelist_ghs.Location = new System.Drawing.Point(158, 43);
			this.cb_salelist_ghs.Name = "cb_salelist_ghs";
			this.cb_salelist_ghs.NormalImage = null;
			this.cb_salelist_ghs.PaddingLeft = 2;
			this.cb_salelist_ghs.PressColor = System.Drawing.Color.Empty;
			this.cb_salelist_ghs.PressedImage = null;
			this.cb_salelist_ghs.Radius = 0;
			this.cb_salelist_ghs.SelectedIndex = -1;
			this.cb_salelist_ghs.ShowArrow = true;
			this.cb_salelist_ghs.ShowButtonBorder = true;
			this.cb_salelist_ghs.Size = new System.Drawing.Size(129, 27);
			this.cb_salelist_ghs.TabIndex = 38;
			this.cb_salelist_ghs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cb_salelist_ghs.TextPadding = 3;
			this.cb_salelist_ghs.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_salelist_ghs.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.cb_salelist_ghs.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_salelist_ghs.ToolStripDropDown.Name = "";
			this.cb_salelist_ghs.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_salelist_ghs.ToolStripDropDown.Resizable = false;
			this.cb_salelist_ghs.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_salelist_ghs.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_salelist_ghs.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_salelist_ghs.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			// 
			// linkLabel7
			// 
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkLabel7.Location = new System.Drawing.Point(403, 19);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(35, 14);
			this.linkLabel7.TabIndex = 37;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "一周";
			this.linkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel7.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			// 
			// linkLabel8
			// 
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel8.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkLabel8.Location = new System.Drawing.Point(485, 19);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(35, 14);
			this.linkLabel8.TabIndex = 36;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "一年";
			this.linkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel8.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
			// 
			// linkLabel9
			// 
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel9.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkLabel9.Location = new System.Drawing.Point(444, 19);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(35, 14);
			this.linkLabel9.TabIndex = 35;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "一月";
			this.linkLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel9.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
			// 
			// linkLabel10
			// 
			this.linkLabel10.AutoSize = true;
			this.linkLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel10.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkLabel10.Location = new System.Drawing.Point(362, 19);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(35, 14);
			this.linkLabel10.TabIndex = 34;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "一天";
			this.linkLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel10.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
			// 
			// tb_salelist_tm
			// 
			this.tb_salelist_tm.BitmapCache = false;
			this.tb_salelist_tm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tb_salelist_tm.Location = new System.Drawing.Point(293, 43);
			this.tb_salelist_tm.Name = "tb_salelist_tm";
			this.tb_salelist_tm.Size = new System.Drawing.Size(220, 26);
			this.tb_salelist_tm.TabIndex = 33;
			this.tb_salelist_tm.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_salelist_tm.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tb_salelist_tm.WaterText = "商品条码";
			this.tb_salelist_tm.WaterTextOffset = new System.Drawing.Point(5, 7);
			this.tb_salelist_tm.WordWrap = false;
			// 
			// btn_sale_ranking
			// 
			this.btn_sale_ranking.AdaptImage = true;
			this.btn_sale_ranking.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_sale_ranking.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_sale_ranking.ButtonBorderWidth = 1;
			this.btn_sale_ranking.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_sale_ranking.ForeColor = System.Drawing.Color.White;
			this.btn_sale_ranking.HoverColor = System.Drawing.Color.Empty;
			this.btn_sale_ranking.HoverImage = null;
			this.btn_sale_ranking.IsPureColor = true;
			this.btn_sale_ranking.Location = new System.Drawing.Point(620, 19);
			this.btn_sale_ranking.Name = "btn_sale_ranking";
			this.btn_sale_ranking.NormalImage = null;
			this.btn_sale_ranking.PressColor = System.Drawing.Color.Empty;
			this.btn_sale_ranking.PressedImage = null;
			this.btn_sale_ranking.Radius = 10;
			this.btn_sale_ranking.ShowButtonBorder = true;
			this.btn_sale_ranking.Size = new System.Drawing.Size(80, 50);
			this.btn_sale_ranking.TabIndex = 12;
			this.btn_sale_ranking.Text = "销量排行";
			this.btn_sale_ranking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_sale_ranking.TextPadding = 0;
			this.btn_sale_ranking.Click += new System.EventHandler(this.btn_sale_ranking_Click);
			// 
			// dSkinLabel31
			// 
			this.dSkinLabel31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dSkinLabel31.Location = new System.Drawing.Point(167, 19);
			this.dSkinLabel31.Name = "dSkinLabel31";
			this.dSkinLabel31.Size = new System.Drawing.Size(20, 18);
			this.dSkinLabel31.TabIndex = 11;
			this.dSkinLabel31.Text = "至";
			// 
			// dtp_salelist_end
			// 
			this.dtp_salelist_end.BorderNormalColor = System.Drawing.Color.Silver;
			this.dtp_salelist_end.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtp_salelist_end.Location = new System.Drawing.Point(198, 12);
			this.dtp_salelist_end.Name = "dtp_salelist_end";
			this.dtp_salelist_end.Size = new System.Drawing.Size(140, 26);
			this.dtp_salelist_end.TabIndex = 10;
			// 
			// cb_salelist_tag
			// 
			this.cb_salelist_tag.AdaptImage = true;
			this.cb_salelist_tag.AutoDrawSelecedItem = true;
			this.cb_salelist_tag.BaseColor = System.Drawing.Color.White;
			this.cb_salelist_tag.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_salelist_tag.ButtonBorderWidth = 1;
			this.cb_salelist_tag.DialogResult = System.Windows.Forms.DialogResult.None;
			this.cb_salelist_tag.HoverColor = System.Drawing.Color.Empty;
			this.cb_salelist_tag.HoverImage = null;
			this.cb_salelist_tag.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_salelist_tag.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_salelist_tag.InnerListBox.Name = "";
			this.cb_salelist_tag.InnerListBox.ScrollBarWidth = 12;
			this.cb_salelist_tag.InnerListBox.TabIndex = 0;
			this.cb_salelist_tag.InnerListBox.Value = 0D;
			this.cb_salelist_tag.IsDrawText = false;
			this.cb_salelist_tag.IsPureColor = true;
			this.cb_salelist_tag.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_salelist_tag.Location = new System.Drawing.Point(12, 44);
			this.cb_salelist_tag.Name = "cb_salelist_tag";
			this.cb_salelist_tag.NormalImage = null;
			this.cb_salelist_tag.PaddingLeft = 2;
			this.cb_salelist_tag.PressColor = System.Drawing.Color.Empty;
			this.cb_salelist_tag.PressedImage = null;
			this.cb_salelist_tag.Radius = 0;
			this.cb_salelist_tag.SelectedIndex = -1;
			this.cb_salelist_tag.ShowArrow = true;
			this.cb_salelist_tag.ShowButtonBorder = true;
			this.cb_salelist_tag.Size = new System.Drawing.Size(140, 27);
			this.cb_salelist_tag.TabIndex = 9;
			this.cb_salelist_tag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cb_salelist_tag.TextPadding = 3;
			this.cb_salelist_tag.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_salelist_tag.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.cb_salelist_tag.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_salelist_tag.ToolStripDropDown.Name = "";
			this.cb_salelist_tag.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_salelist_tag.ToolStripDropDown.Resizable = false;
			this.cb_salelist_tag.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_salelist_tag.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_salelist_tag.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_salelist_tag.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
			this.cb_salelist_tag.TextChanged += new System.EventHandler(this.cb_salelist_tag_TextChanged);
			// 
			// dtp_salelist_start
			// 
			this.dtp_salelist_start.BorderNormalColor = System.Drawing.Color.Silver;
			this.dtp_salelist_start.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dtp_salelist_start.Location = new System.Drawing.Point(12, 12);
			this.dtp_salelist_start.Name = "dtp_salelist_start";
			this.dtp_salelist_start.Size = new System.Drawing.Size(140, 26);
			this.dtp_salelist_start.TabIndex = 5;
			// 
			// btn_sale_list
			// 
			this.btn_sale_list.AdaptImage = true;
			this.btn_sale_list.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_sale_list.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_sale_list.ButtonBorderWidth = 1;
			this.btn_sale_list.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_sale_list.ForeColor = System.Drawing.Color.White;
			this.btn_sale_list.HoverColor = System.Drawing.Color.Empty;
			this.btn_sale_list.HoverImage = null;
			this.btn_sale_list.IsPureColor = true;
			this.btn_sale_list.Location = new System.Drawing.Point(534, 19);
			this.btn_sale_list.Name = "btn_sale_list";
			this.btn_sale_list.NormalImage = null;
			this.btn_sale_list.PressColor = System.Drawing.Color.Empty;
			this.btn_sale_list.PressedImage = null;
			this.btn_sale_list.Radius = 10;
			this.btn_sale_list.ShowButtonBorder = true;
		}
	}
}
