using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    public partial class Form_Main
    {
        /// <summary>
        /// The member report's filters, the member list and the function options.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.cb_sale_userReport_cashier.HoverColor = System.Drawing.Color.Empty;
            this.cb_sale_userReport_cashier.HoverImage = null;
            this.cb_sale_userReport_cashier.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_sale_userReport_cashier.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_sale_userReport_cashier.InnerListBox.Name = "";
            this.cb_sale_userReport_cashier.InnerListBox.ScrollBarWidth = 12;
            this.cb_sale_userReport_cashier.InnerListBox.TabIndex = 0;
            this.cb_sale_userReport_cashier.InnerListBox.Value = 0D;
            this.cb_sale_userReport_cashier.IsDrawText = false;
            this.cb_sale_userReport_cashier.IsPureColor = true;
            this.cb_sale_userReport_cashier.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_sale_userReport_cashier.Location = new System.Drawing.Point(139, 43);
            this.cb_sale_userReport_cashier.Name = "cb_sale_userReport_cashier";
            this.cb_sale_userReport_cashier.NormalImage = null;
            this.cb_sale_userReport_cashier.PaddingLeft = 2;
            this.cb_sale_userReport_cashier.PressColor = System.Drawing.Color.Empty;
            this.cb_sale_userReport_cashier.PressedImage = null;
            this.cb_sale_userReport_cashier.Radius = 0;
            this.cb_sale_userReport_cashier.SelectedIndex = -1;
            this.cb_sale_userReport_cashier.ShowArrow = true;
            this.cb_sale_userReport_cashier.ShowButtonBorder = true;
            this.cb_sale_userReport_cashier.Size = new System.Drawing.Size(110, 27);
            this.cb_sale_userReport_cashier.TabIndex = 13;
            this.cb_sale_userReport_cashier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_sale_userReport_cashier.TextPadding = 3;
            this.cb_sale_userReport_cashier.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_sale_userReport_cashier.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_sale_userReport_cashier.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_sale_userReport_cashier.ToolStripDropDown.Name = "";
            this.cb_sale_userReport_cashier.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_sale_userReport_cashier.ToolStripDropDown.Resizable = false;
            this.cb_sale_userReport_cashier.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_sale_userReport_cashier.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_sale_userReport_cashier.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_sale_userReport_cashier.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cb_sale_userReport_cashier.Click += new System.EventHandler(this.cb_sale_userReport_cashier_Click);
            // 
            // tb_saleReport_userReport
            // 
            this.tb_saleReport_userReport.BitmapCache = false;
            this.tb_saleReport_userReport.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_saleReport_userReport.Location = new System.Drawing.Point(255, 43);
            this.tb_saleReport_userReport.Name = "tb_saleReport_userReport";
            this.tb_saleReport_userReport.Size = new System.Drawing.Size(150, 26);
            this.tb_saleReport_userReport.TabIndex = 12;
            this.tb_saleReport_userReport.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_saleReport_userReport.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_saleReport_userReport.WaterText = "会员卡号";
            this.tb_saleReport_userReport.WaterTextOffset = new System.Drawing.Point(5, 7);
            this.tb_saleReport_userReport.WordWrap = false;
            this.tb_saleReport_userReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_saleReport_userReport_KeyDown);
            // 
            // dSkinLabel42
            // 
            this.dSkinLabel42.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel42.Location = new System.Drawing.Point(158, 15);
            this.dSkinLabel42.Name = "dSkinLabel42";
            this.dSkinLabel42.Size = new System.Drawing.Size(20, 18);
            this.dSkinLabel42.TabIndex = 11;
            this.dSkinLabel42.Text = "至";
            // 
            // dtp_saleReport_userReport_end
            // 
            this.dtp_saleReport_userReport_end.BorderNormalColor = System.Drawing.Color.Silver;
            this.dtp_saleReport_userReport_end.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_saleReport_userReport_end.Location = new System.Drawing.Point(184, 10);
            this.dtp_saleReport_userReport_end.Name = "dtp_saleReport_userReport_end";
            this.dtp_saleReport_userReport_end.Size = new System.Drawing.Size(130, 26);
            this.dtp_saleReport_userReport_end.TabIndex = 10;
            // 
            // cb_sale_userReport_type
            // 
            this.cb_sale_userReport_type.AdaptImage = true;
            this.cb_sale_userReport_type.AutoDrawSelecedItem = true;
            this.cb_sale_userReport_type.BaseColor = System.Drawing.Color.White;
            this.cb_sale_userReport_type.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_sale_userReport_type.ButtonBorderWidth = 1;
            this.cb_sale_userReport_type.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_sale_userReport_type.HoverColor = System.Drawing.Color.Empty;
            this.cb_sale_userReport_type.HoverImage = null;
            this.cb_sale_userReport_type.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_sale_userReport_type.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_sale_userReport_type.InnerListBox.Name = "";
            this.cb_sale_userReport_type.InnerListBox.ScrollBarWidth = 12;
            this.cb_sale_userReport_type.InnerListBox.TabIndex = 0;
            this.cb_sale_userReport_type.InnerListBox.Value = 0D;
            this.cb_sale_userReport_type.IsDrawText = false;
            this.cb_sale_userReport_type.IsPureColor = true;
            this.cb_sale_userReport_type.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_sale_userReport_type.Location = new System.Drawing.Point(3, 43);
            this.cb_sale_userReport_type.Name = "cb_sale_userReport_type";
            this.cb_sale_userReport_type.NormalImage = null;
            this.cb_sale_userReport_type.PaddingLeft = 2;
            this.cb_sale_userReport_type.PressColor = System.Drawing.Color.Empty;
            this.cb_sale_userReport_type.PressedImage = null;
            this.cb_sale_userReport_type.Radius = 0;
            this.cb_sale_userReport_type.SelectedIndex = -1;
            this.cb_sale_userReport_type.ShowArrow = true;
            this.cb_sale_userReport_type.ShowButtonBorder = true;
            this.cb_sale_userReport_type.Size = new System.Drawing.Size(129, 27);
            this.cb_sale_userReport_type.TabIndex = 9;
            this.cb_sale_userReport_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_sale_userReport_type.TextPadding = 3;
            this.cb_sale_userReport_type.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_sale_userReport_type.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_sale_userReport_type.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_sale_userReport_type.ToolStripDropDown.Name = "";
            this.cb_sale_userReport_type.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_sale_userReport_type.ToolStripDropDown.Resizable = false;
            this.cb_sale_userReport_type.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_sale_userReport_type.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_sale_userReport_type.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_sale_userReport_type.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // dtp_saleReport_userReport_start
            // 
            this.dtp_saleReport_userReport_start.BorderNormalColor = System.Drawing.Color.Silver;
            this.dtp_saleReport_userReport_start.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_saleReport_userReport_start.Location = new System.Drawing.Point(3, 10);
            this.dtp_saleReport_userReport_start.Name = "dtp_saleReport_userReport_start";
            this.dtp_saleReport_userReport_start.Size = new System.Drawing.Size(130, 26);
            this.dtp_saleReport_userReport_start.TabIndex = 5;
            // 
            // btn_saleReport_userReport
            // 
            this.btn_saleReport_userReport.AdaptImage = true;
            this.btn_saleReport_userReport.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_saleReport_userReport.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_saleReport_userReport.ButtonBorderWidth = 1;
            this.btn_saleReport_userReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_saleReport_userReport.ForeColor = System.Drawing.Color.White;
            this.btn_saleReport_userReport.HoverColor = System.Drawing.Color.Empty;
            this.btn_saleReport_userReport.HoverImage = null;
            this.btn_saleReport_userReport.IsPureColor = true;
            this.btn_saleReport_userReport.Location = new System.Drawing.Point(411, 43);
            this.btn_saleReport_userReport.Name = "btn_saleReport_userReport";
            this.btn_saleReport_userReport.NormalImage = null;
            this.btn_saleReport_userReport.PressColor = System.Drawing.Color.Empty;
            this.btn_saleReport_userReport.PressedImage = null;
            this.btn_saleReport_userReport.Radius = 0;
            this.btn_saleReport_userReport.ShowButtonBorder = true;
            this.btn_saleReport_userReport.Size = new System.Drawing.Size(123, 26);
            this.btn_saleReport_userReport.TabIndex = 4;
            this.btn_saleReport_userReport.Text = "查看报表";
            this.btn_saleReport_userReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_saleReport_userReport.TextPadding = 0;
            this.btn_saleReport_userReport.Click += new System.EventHandler(this.btn_saleReport_userReport_Click);
            // 
            // pn_userReport
            // 
            this.pn_userReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pn_userReport.Borders.AllColor = System.Drawing.Color.Silver;
            this.pn_userReport.Borders.BottomColor = System.Drawing.Color.Silver;
            this.pn_userReport.Borders.LeftColor = System.Drawing.Color.Silver;
            this.pn_userReport.Borders.RightColor = System.Drawing.Color.Silver;
            this.pn_userReport.Borders.TopColor = System.Drawing.Color.Silver;
            this.pn_userReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn_userReport.Location = new System.Drawing.Point(5, 515);
            this.pn_userReport.Name = "pn_userReport";
            this.pn_userReport.Size = new System.Drawing.Size(776, 62);
            this.pn_userReport.TabIndex = 26;
            this.pn_userReport.Text = "pn_userReport";
            // 
            // 会员浏览
            // 
            this.会员浏览.BackColor = System.Drawing.Color.Transparent;
            this.会员浏览.Controls.Add(this.gd_user);
            this.会员浏览.Controls.Add(this.htmlLabel_vip);
            this.会员浏览.Controls.Add(this.dSkinPanel3);
            this.会员浏览.Dock = System.Windows.Forms.DockStyle.Fill;
            this.会员浏览.Location = new System.Drawing.Point(0, 30);
            this.会员浏览.Name = "会员浏览";
            this.会员浏览.Padding = new System.Windows.Forms.Padding(5);
            this.会员浏览.Size = new System.Drawing.Size(786, 582);
            this.会员浏览.TabIndex = 2;
            this.会员浏览.TabItemImage = null;
            this.会员浏览.Text = "会员浏览";
            this.会员浏览.Visible = false;
            // 
            // gd_user
            // 
            this.gd_user.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd_user.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_user.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_user.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.BackPageButton.IsPureColor = true;
            this.gd_user.BackPageButton.Location = new System.Drawing.Point(620, 4);
            this.gd_user.BackPageButton.Name = "BtnBackPage";
            this.gd_user.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_user.BackPageButton.Radius = 0;
            this.gd_user.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_user.BackPageButton.Text = "上一页";
            this.gd_user.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_user.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_user.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.ColumnHeaderBrush = this.bh1;
            this.gd_user.ColumnHeaderHoverBrush = this.bh2;
            this.gd_user.ColumnHeaderPressBrush = this.bh2;
            this.gd_user.ColumnHeight = 40;
            this.gd_user.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd_user.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd_user.EnabledOrder = false;
            this.gd_user.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_user.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_user.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.FirstPageButton.IsPureColor = true;
            this.gd_user.FirstPageButton.Location = new System.Drawing.Point(572, 4);
            this.gd_user.FirstPageButton.Name = "BtnFistPage";
            this.gd_user.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_user.FirstPageButton.Radius = 0;
            this.gd_user.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_user.FirstPageButton.Text = "首页";
            this.gd_user.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_user.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_user.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_user.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd_user.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_user.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.GoPageButton.IsPureColor = true;
            this.gd_user.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd_user.GoPageButton.Name = "BtnGoPage";
            this.gd_user.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_user.GoPageButton.Radius = 0;
            this.gd_user.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_user.GoPageButton.Text = "跳转";
            this.gd_user.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_user.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_user.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.GridListContextMenuStrip = this.cms_user;
            this.gd_user.HeaderFont = new System.Drawing.Font("微软雅黑", 9f);
            this.gd_user.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd_user.HScrollBar.AutoSize = false;
            this.gd_user.HScrollBar.Fillet = true;
            this.gd_user.HScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.HScrollBar.Location = new System.Drawing.Point(0, 523);
            this.gd_user.HScrollBar.Maximum = 17;
            this.gd_user.HScrollBar.Name = "";
            this.gd_user.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd_user.HScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.HScrollBar.ScrollBarLenght = 728;
            this.gd_user.HScrollBar.ScrollBarNormalColor = System.Drawing.Color.WhiteSmoke;
            this.gd_user.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_user.HScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.HScrollBar.Size = new System.Drawing.Size(776, 12);
            this.gd_user.HScrollBar.Visible = false;
            this.gd_user.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_user.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_user.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.LastPageButton.IsPureColor = true;
            this.gd_user.LastPageButton.Location = new System.Drawing.Point(728, 4);
            this.gd_user.LastPageButton.Name = "BtnLastPage";
            this.gd_user.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_user.LastPageButton.Radius = 0;
            this.gd_user.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_user.LastPageButton.Text = "末页";
            this.gd_user.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_user.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_user.Location = new System.Drawing.Point(5, 72);
            this.gd_user.Name = "gd_user";
            this.gd_user.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_user.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_user.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_user.NextPageButton.IsPureColor = true;
            this.gd_user.NextPageButton.Location = new System.Drawing.Point(674, 4);
            this.gd_user.NextPageButton.Name = "BtnNextPage";
            this.gd_user.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_user.NextPageButton.Radius = 0;
            this.gd_user.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_user.NextPageButton.Text = "下一页";
            this.gd_user.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_user.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_user.RowHeight = 40;
            this.gd_user.SelectedItem = null;
            this.gd_user.Size = new System.Drawing.Size(776, 425);
            this.gd_user.TabIndex = 17;
            this.gd_user.TabStop = false;
            this.gd_user.Text = "dSkinGridList1";
            this.gd_user.VScrollBar.AutoSize = false;
            this.gd_user.VScrollBar.BitmapCache = true;
            this.gd_user.VScrollBar.Fillet = true;
            this.gd_user.VScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_user.VScrollBar.LargeChange = 1000;
            this.gd_user.VScrollBar.Location = new System.Drawing.Point(763, 1);
            this.gd_user.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd_user.VScrollBar.Maximum = 10000;
            this.gd_user.VScrollBar.Name = "";
            this.gd_user.VScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.Gainsboro;
            this.gd_user.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_user.VScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_user.VScrollBar.Size = new System.Drawing.Size(12, 350);
            this.gd_user.VScrollBar.SmallChange = 500;
            this.gd_user.VScrollBar.Visible = false;
            // 
            // htmlLabel_vip
            // 
            this.htmlLabel_vip.AutoSize = false;
            this.htmlLabel_vip.BackColor = System.Drawing.Color.White;
            this.htmlLabel_vip.BaseStylesheet = null;
            this.htmlLabel_vip.Borders.TopColor = System.Drawing.Color.Transparent;
            this.htmlLabel_vip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htmlLabel_vip.Location = new System.Drawing.Point(5, 497);
            this.htmlLabel_vip.Name = "htmlLabel_vip";
            this.htmlLabel_vip.Size = new System.Drawing.Size(776, 80);
            this.htmlLabel_vip.TabIndex = 10;
            this.htmlLabel_vip.Text = "<span style=\"color: #B98A54;\">提示：在会员上点右键可以查看详情、会员充值、积分兑换和删除会员。</span>";
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Controls.Add(this.cb_user_orderby);
            this.dSkinPanel3.Controls.Add(this.cb_user_tag);
            this.dSkinPanel3.Controls.Add(this.btn_user_search);
            this.dSkinPanel3.Controls.Add(this.tb_user_search);
            this.dSkinPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel3.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.Size = new System.Drawing.Size(776, 67);
            this.dSkinPanel3.TabIndex = 7;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // cb_user_orderby
            // 
            this.cb_user_orderby.AdaptImage = true;
            this.cb_user_orderby.AutoDrawSelecedItem = true;
            this.cb_user_orderby.BaseColor = System.Drawing.Color.White;
            this.cb_user_orderby.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_user_orderby.ButtonBorderWidth = 1;
            this.cb_user_orderby.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_user_orderby.HoverColor = System.Drawing.Color.Empty;
            this.cb_user_orderby.HoverImage = null;
            this.cb_user_orderby.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_user_orderby.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_user_orderby.InnerListBox.Name = "";
            this.cb_user_orderby.InnerListBox.ScrollBarWidth = 12;
            this.cb_user_orderby.InnerListBox.TabIndex = 0;
            this.cb_user_orderby.InnerListBox.Value = 0D;
            this.cb_user_orderby.IsDrawText = false;
            this.cb_user_orderby.IsPureColor = true;
            this.cb_user_orderby.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_user_orderby.Location = new System.Drawing.Point(115, 4);
            this.cb_user_orderby.Name = "cb_user_orderby";
            this.cb_user_orderby.NormalImage = null;
            this.cb_user_orderby.PaddingLeft = 2;
            this.cb_user_orderby.PressColor = System.Drawing.Color.Empty;
            this.cb_user_orderby.PressedImage = null;
            this.cb_user_orderby.Radius = 0;
            this.cb_user_orderby.SelectedIndex = -1;
            this.cb_user_orderby.ShowArrow = true;
            this.cb_user_orderby.ShowButtonBorder = true;
            this.cb_user_orderby.Size = new System.Drawing.Size(100, 26);
            this.cb_user_orderby.TabIndex = 7;
            this.cb_user_orderby.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_user_orderby.TextPadding = 3;
            this.cb_user_orderby.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_user_orderby.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_user_orderby.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_user_orderby.ToolStripDropDown.Name = "";
            this.cb_user_orderby.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_user_orderby.ToolStripDropDown.Resizable = false;
            this.cb_user_orderby.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_user_orderby.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_user_orderby.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_user_orderby.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_user_tag
            // 
            this.cb_user_tag.AdaptImage = true;
            this.cb_user_tag.AutoDrawSelecedItem = true;
            this.cb_user_tag.BaseColor = System.Drawing.Color.White;
            this.cb_user_tag.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_user_tag.ButtonBorderWidth = 1;
            this.cb_user_tag.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_user_tag.HoverColor = System.Drawing.Color.Empty;
            this.cb_user_tag.HoverImage = null;
            this.cb_user_tag.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_user_tag.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_user_tag.InnerListBox.Name = "";
            this.cb_user_tag.InnerListBox.ScrollBarWidth = 12;
            this.cb_user_tag.InnerListBox.TabIndex = 0;
            this.cb_user_tag.InnerListBox.Value = 0D;
            this.cb_user_tag.IsDrawText = false;
            this.cb_user_tag.IsPureColor = true;
            this.cb_user_tag.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_user_tag.Location = new System.Drawing.Point(9, 4);
            this.cb_user_tag.Name = "cb_user_tag";
            this.cb_user_tag.NormalImage = null;
            this.cb_user_tag.PaddingLeft = 2;
            this.cb_user_tag.PressColor = System.Drawing.Color.Empty;
            this.cb_user_tag.PressedImage = null;
            this.cb_user_tag.Radius = 0;
            this.cb_user_tag.SelectedIndex = -1;
            this.cb_user_tag.ShowArrow = true;
            this.cb_user_tag.ShowButtonBorder = true;
            this.cb_user_tag.Size = new System.Drawing.Size(100, 26);
            this.cb_user_tag.TabIndex = 2;
            this.cb_user_tag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_user_tag.TextPadding = 3;
            this.cb_user_tag.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_user_tag.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_user_tag.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_user_tag.ToolStripDropDown.Name = "";
            this.cb_user_tag.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_user_tag.ToolStripDropDown.Resizable = false;
            this.cb_user_tag.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_user_tag.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_user_tag.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_user_tag.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // btn_user_search
            // 
            this.btn_user_search.AdaptImage = true;
            this.btn_user_search.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_user_search.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_user_search.ButtonBorderWidth = 1;
            this.btn_user_search.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_user_search.ForeColor = System.Drawing.Color.White;
            this.btn_user_search.HoverColor = System.Drawing.Color.Empty;
            this.btn_user_search.HoverImage = null;
            this.btn_user_search.IsPureColor = true;
            this.btn_user_search.Location = new System.Drawing.Point(221, 4);
            this.btn_user_search.Name = "btn_user_search";
            this.btn_user_search.NormalImage = null;
            this.btn_user_search.PressColor = System.Drawing.Color.Empty;
            this.btn_user_search.PressedImage = null;
            this.btn_user_search.Radius = 10;
            this.btn_user_search.ShowButtonBorder = true;
            this.btn_user_search.Size = new System.Drawing.Size(80, 56);
            this.btn_user_search.TabIndex = 4;
            this.btn_user_search.Text = "查找会员";
            this.btn_user_search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_user_search.TextPadding = 0;
            this.btn_user_search.Click += new System.EventHandler(this.btn_user_search_Click);
            // 
            // tb_user_search
            // 
            this.tb_user_search.BitmapCache = false;
            this.tb_user_search.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_user_search.Location = new System.Drawing.Point(9, 34);
            this.tb_user_search.Name = "tb_user_search";
            this.tb_user_search.Size = new System.Drawing.Size(206, 26);
            this.tb_user_search.TabIndex = 3;
            this.tb_user_search.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_user_search.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_user_search.WaterText = "会员卡号/手机号/姓名";
            this.tb_user_search.WaterTextOffset = new System.Drawing.Point(5, 7);
            this.tb_user_search.WordWrap = false;
            // 
            // 功能选项
            // 
            this.功能选项.AutoScroll = true;
            this.功能选项.BackColor = System.Drawing.Color.White;
            this.功能选项.Controls.Add(this.dSkinPanel35);
            this.功能选项.Controls.Add(this.dSkinLabel37);
            this.功能选项.Controls.Add(this.dSkinLabel38);
            this.功能选项.Controls.Add(this.dSkinPanel32);
            this.功能选项.Controls.Add(this.dSkinLabel32);
            this.功能选项.Controls.Add(this.dSkinLabel36);
            this.功能选项.Controls.Add(this.dSkinPanel24);
            this.功能选项.Controls.Add(this.dSkinLabel24);
            this.功能选项.Controls.Add(this.dSkinLabel23);
            this.功能选项.Controls.Add(this.dSkinPanel17);
            this.功能选项.Controls.Add(this.dSkinLabel18);
            this.功能选项.Controls.Add(this.dSkinGroupBox1);
            this.功能选项.Dock = System.Windows.Forms.DockStyle.Fill;
            this.功能选项.Location = new System.Drawing.Point(0, 30);
            this.功能选项.Name = "功能选项";
            this.功能选项.Padding = new System.Windows.Forms.Padding(10);
            this.功能选项.Size = new System.Drawing.Size(786, 582);
            this.功能选项.TabIndex = 7;
            this.功能选项.TabItemImage = null;
            this.功能选项.Text = "功能选项";
            this.功能选项.Visible = false;
            // 
            // dSkinPanel35
            // 
            this.dSkinPanel35.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel35.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel35.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel35.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel35.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel35.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel35.Controls.Add(this.tb_price_round_zj);
            this.dSkinPanel35.Controls.Add(this.dSkinLabel40);
            this.dSkinPanel35.Controls.Add(this.tb_price_round);
            this.dSkinPanel35.Controls.Add(this.dSkinLabel39);
            this.dSkinPanel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel35.Location = new System.Drawing.Point(10, 338);
            this.dSkinPanel35.Name = "dSkinPanel35";
            this.dSkinPanel35.Size = new System.Drawing.Size(766, 46);
            this.dSkinPanel35.TabIndex = 36;
            this.dSkinPanel35.Text = "dSkinPanel35";
            // 
            // tb_price_round_zj
            // 
            this.tb_price_round_zj.BitmapCache = false;
            this.tb_price_round_zj.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_price_round_zj.Borders.AllWidth = 0;
            this.tb_price_round_zj.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_price_round_zj.Borders.BottomWidth = 0;
            this.tb_price_round_zj.Borders.LeftWidth = 0;
            this.tb_price_round_zj.Borders.RightWidth = 0;
            this.tb_price_round_zj.Borders.TopWidth = 0;
            this.tb_price_round_zj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_price_round_zj.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_round_zj.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_price_round_zj.Location = new System.Drawing.Point(455, 12);
            this.tb_price_round_zj.Name = "tb_price_round_zj";
            this.tb_price_round_zj.Size = new System.Drawing.Size(42, 22);
            this.tb_price_round_zj.TabIndex = 3;
            this.tb_price_round_zj.Text = "2";
            this.tb_price_round_zj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_price_round_zj.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_price_round_zj.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_round_zj.WaterText = "";
            this.tb_price_round_zj.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_price_round_zj.TextChanged += new System.EventHandler(this.tb_price_round_zj_TextChanged);
            this.tb_price_round_zj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_price_round_zj_KeyPress);
            // 
            // dSkinLabel40
            // 
            this.dSkinLabel40.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel40.Location = new System.Drawing.Point(309, 15);
            this.dSkinLabel40.Name = "dSkinLabel40";
            this.dSkinLabel40.Size = new System.Drawing.Size(230, 19);
            this.dSkinLabel40.TabIndex = 2;
            this.dSkinLabel40.Text = "订单金额保留         位小数";
            // 
            // tb_price_round
            // 
            this.tb_price_round.BitmapCache = false;
            this.tb_price_round.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_price_round.Borders.AllWidth = 0;
            this.tb_price_round.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_price_round.Borders.BottomWidth = 0;
            this.tb_price_round.Borders.LeftWidth = 0;
            this.tb_price_round.Borders.RightWidth = 0;
            this.tb_price_round.Borders.TopWidth = 0;
            this.tb_price_round.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_price_round.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_round.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_price_round.Location = new System.Drawing.Point(162, 12);
            this.tb_price_round.Name = "tb_price_round";
            this.tb_price_round.Size = new System.Drawing.Size(42, 22);
            this.tb_price_round.TabIndex = 1;
            this.tb_price_round.Text = "2";
            this.tb_price_round.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_price_round.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_price_round.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_round.WaterText = "";
            this.tb_price_round.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_price_round.TextChanged += new System.EventHandler(this.tb_price_round_TextChanged);
            this.tb_price_round.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_price_round_zj_KeyPress);
            // 
            // dSkinLabel39
            // 
            this.dSkinLabel39.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel39.Location = new System.Drawing.Point(16, 15);
            this.dSkinLabel39.Name = "dSkinLabel39";
            this.dSkinLabel39.Size = new System.Drawing.Size(230, 19);
            this.dSkinLabel39.TabIndex = 0;
            this.dSkinLabel39.Text = "小计金额保留         位小数";
            // 
            // dSkinLabel37
            // 
            this.dSkinLabel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel37.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel37.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel37.Location = new System.Drawing.Point(10, 319);
            this.dSkinLabel37.Name = "dSkinLabel37";
            this.dSkinLabel37.Size = new System.Drawing.Size(766, 19);
            this.dSkinLabel37.TabIndex = 35;
            this.dSkinLabel37.Text = " 金额取整";
            this.dSkinLabel37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinLabel38
            // 
            this.dSkinLabel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel38.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel38.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel38.Location = new System.Drawing.Point(10, 301);
            this.dSkinLabel38.Name = "dSkinLabel38";
            this.dSkinLabel38.Size = new System.Drawing.Size(766, 18);
            this.dSkinLabel38.TabIndex = 34;
            this.dSkinLabel38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dSkinPanel32
            // 
            this.dSkinPanel32.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel32.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel32.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel32.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel32.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel32.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel32.Controls.Add(this.tb_goods_linqi_day);
            this.dSkinPanel32.Controls.Add(this.cb_goods_linqi);
            this.dSkinPanel32.Controls.Add(this.tb_kc_yujing_min);
            this.dSkinPanel32.Controls.Add(this.cb_kc_yujing);
            this.dSkinPanel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel32.Location = new System.Drawing.Point(10, 255);
            this.dSkinPanel32.Name = "dSkinPanel32";
            this.dSkinPanel32.Size = new System.Drawing.Size(766, 46);
            this.dSkinPanel32.TabIndex = 33;
            this.dSkinPanel32.Text = "dSkinPanel32";
            // 
            // tb_goods_linqi_day
            // 
            this.tb_goods_linqi_day.BitmapCache = false;
            this.tb_goods_linqi_day.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_goods_linqi_day.Borders.AllWidth = 0;
            this.tb_goods_linqi_day.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_goods_linqi_day.Borders.BottomWidth = 0;
            this.tb_goods_linqi_day.Borders.LeftWidth = 0;
            this.tb_goods_linqi_day.Borders.RightWidth = 0;
            this.tb_goods_linqi_day.Borders.TopWidth = 0;
            this.tb_goods_linqi_day.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_goods_linqi_day.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_goods_linqi_day.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_goods_linqi_day.Location = new System.Drawing.Point(413, 12);
            this.tb_goods_linqi_day.Name = "tb_goods_linqi_day";
            this.tb_goods_linqi_day.Size = new System.Drawing.Size(42, 22);
            this.tb_goods_linqi_day.TabIndex = 21;
            this.tb_goods_linqi_day.Text = "30";
            this.tb_goods_linqi_day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_goods_linqi_day.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_goods_linqi_day.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_goods_linqi_day.WaterText = "";
            this.tb_goods_linqi_day.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_goods_linqi_day.TextChanged += new System.EventHandler(this.tb_goods_linqi_day_TextChanged);
            this.tb_goods_linqi_day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_kc_min_KeyPress);
            // 
            // cb_goods_linqi
            // 
            this.cb_goods_linqi.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_goods_linqi.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cb_goods_linqi.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_goods_linqi.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_goods_linqi.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_goods_linqi.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_goods_linqi.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cb_goods_linqi.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_goods_linqi.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_goods_linqi.CheckRectWidth = 14;
            this.cb_goods_linqi.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold);
            this.cb_goods_linqi.InnerPaddingWidth = 2;
            this.cb_goods_linqi.InnerRectInflate = 3;
            this.cb_goods_linqi.Location = new System.Drawing.Point(309, 13);
            this.cb_goods_linqi.Name = "cb_goods_linqi";
            this.cb_goods_linqi.Size = new System.Drawing.Size(200, 22);
            this.cb_goods_linqi.SpaceBetweenCheckMarkAndText = 3;
            this.cb_goods_linqi.TabIndex = 20;
            this.cb_goods_linqi.Text = "距过期不足      天时提醒";
            this.cb_goods_linqi.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_goods_linqi.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_goods_linqi.CheckedChanged += new System.EventHandler(this.cb_goods_linqi_CheckedChanged);
            // 
            // tb_kc_yujing_min
            // 
            this.tb_kc_yujing_min.BitmapCache = false;
            this.tb_kc_yujing_min.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_kc_yujing_min.Borders.AllWidth = 0;
            this.tb_kc_yujing_min.Borders.BottomColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_kc_yujing_min.Borders.BottomWidth = 0;
            this.tb_kc_yujing_min.Borders.LeftWidth = 0;
            this.tb_kc_yujing_min.Borders.RightWidth = 0;
            this.tb_kc_yujing_min.Borders.TopWidth = 0;
            this.tb_kc_yujing_min.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_kc_yujing_min.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_kc_yujing_min.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_kc_yujing_min.Location = new System.Drawing.Point(105, 12);
            this.tb_kc_yujing_min.Name = "tb_kc_yujing_min";
            this.tb_kc_yujing_min.Size = new System.Drawing.Size(42, 22);
            this.tb_kc_yujing_min.TabIndex = 19;
            this.tb_kc_yujing_min.Text = "10";
            this.tb_kc_yujing_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_kc_yujing_min.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_kc_yujing_min.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_kc_yujing_min.WaterText = "";
            this.tb_kc_yujing_min.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_kc_yujing_min.TextChanged += new System.EventHandler(this.tb_kc_yujing_min_TextChanged);
            this.tb_kc_yujing_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_kc_min_KeyPress);
        }

        /// <summary>
        /// The shop details, the day and month summaries.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.tb_phone.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_phone.WaterText = "";
            this.tb_phone.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel6.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel6.Location = new System.Drawing.Point(5, 5);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(90, 30);
            this.dSkinLabel6.TabIndex = 7;
            this.dSkinLabel6.Text = "联系电话:";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.dSkinPanel6.Controls.Add(this.tb_shopName);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel6.Location = new System.Drawing.Point(0, 40);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.Padding = new System.Windows.Forms.Padding(5);
            this.dSkinPanel6.Size = new System.Drawing.Size(766, 40);
            this.dSkinPanel6.TabIndex = 11;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // tb_shopName
            // 
            this.tb_shopName.BitmapCache = false;
            this.tb_shopName.BorderColor = System.Drawing.Color.Transparent;
            this.tb_shopName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_shopName.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_shopName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_shopName.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_shopName.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_shopName.Location = new System.Drawing.Point(95, 5);
            this.tb_shopName.Name = "tb_shopName";
            this.tb_shopName.Size = new System.Drawing.Size(666, 29);
            this.tb_shopName.TabIndex = 12;
            this.tb_shopName.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_shopName.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_shopName.WaterText = "";
            this.tb_shopName.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_shopName.TextChanged += new System.EventHandler(this.tb_shopName_TextChanged);
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel7.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.Location = new System.Drawing.Point(5, 5);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(90, 30);
            this.dSkinLabel7.TabIndex = 11;
            this.dSkinLabel7.Text = "店铺名称:";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel10
            // 
            this.dSkinPanel10.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel10.Borders.BottomColor = System.Drawing.Color.FromArgb(231, 214, 198);
            this.dSkinPanel10.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel10.Borders.LeftWidth = 0;
            this.dSkinPanel10.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel10.Borders.RightWidth = 0;
            this.dSkinPanel10.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel10.Borders.TopWidth = 0;
            this.dSkinPanel10.Controls.Add(this.tb_userid);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel13);
            this.dSkinPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel10.Location = new System.Drawing.Point(0, 0);
            this.dSkinPanel10.Name = "dSkinPanel10";
            this.dSkinPanel10.Padding = new System.Windows.Forms.Padding(5);
            this.dSkinPanel10.Size = new System.Drawing.Size(766, 40);
            this.dSkinPanel10.TabIndex = 9;
            this.dSkinPanel10.Text = "dSkinPanel10";
            // 
            // tb_userid
            // 
            this.tb_userid.BitmapCache = false;
            this.tb_userid.BorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_userid.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_userid.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.tb_userid.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Location = new System.Drawing.Point(95, 5);
            this.tb_userid.Name = "tb_userid";
            this.tb_userid.ReadOnly = true;
            this.tb_userid.Size = new System.Drawing.Size(666, 29);
            this.tb_userid.TabIndex = 10;
            this.tb_userid.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_userid.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_userid.WaterText = "";
            this.tb_userid.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.AutoSize = false;
            this.dSkinLabel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.dSkinLabel13.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel13.Location = new System.Drawing.Point(5, 5);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(90, 30);
            this.dSkinLabel13.TabIndex = 9;
            this.dSkinLabel13.Text = "登录账号:";
            this.dSkinLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinLabel15
            // 
            this.dSkinLabel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinLabel15.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel15.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel15.Location = new System.Drawing.Point(10, 10);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new System.Drawing.Size(766, 19);
            this.dSkinLabel15.TabIndex = 8;
            this.dSkinLabel15.Text = " 店铺信息";
            this.dSkinLabel15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // 日汇总
            // 
            this.日汇总.BackColor = System.Drawing.Color.Transparent;
            this.日汇总.Controls.Add(this.gd_sales);
            this.日汇总.Controls.Add(this.pn1);
            this.日汇总.Controls.Add(this.dSkinPanel37);
            this.日汇总.Controls.Add(this.dSkinPanel19);
            this.日汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.日汇总.Location = new System.Drawing.Point(0, 30);
            this.日汇总.Name = "日汇总";
            this.日汇总.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.日汇总.Size = new System.Drawing.Size(786, 582);
            this.日汇总.TabIndex = 9;
            this.日汇总.TabItemImage = null;
            this.日汇总.Text = "日汇总";
            this.日汇总.Visible = false;
            // 
            // gd_sales
            // 
            this.gd_sales.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd_sales.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.BackPageButton.IsPureColor = true;
            this.gd_sales.BackPageButton.Location = new System.Drawing.Point(620, 4);
            this.gd_sales.BackPageButton.Name = "BtnBackPage";
            this.gd_sales.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales.BackPageButton.Radius = 0;
            this.gd_sales.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_sales.BackPageButton.Text = "上一页";
            this.gd_sales.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.ColumnHeaderBrush = this.bh1;
            this.gd_sales.ColumnHeaderHoverBrush = this.bh2;
            this.gd_sales.ColumnHeaderPressBrush = this.bh2;
            this.gd_sales.ColumnHeight = 40;
            this.gd_sales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd_sales.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd_sales.EnabledOrder = false;
            this.gd_sales.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.FirstPageButton.IsPureColor = true;
            this.gd_sales.FirstPageButton.Location = new System.Drawing.Point(572, 4);
            this.gd_sales.FirstPageButton.Name = "BtnFistPage";
            this.gd_sales.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales.FirstPageButton.Radius = 0;
            this.gd_sales.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_sales.FirstPageButton.Text = "首页";
            this.gd_sales.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd_sales.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.GoPageButton.IsPureColor = true;
            this.gd_sales.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd_sales.GoPageButton.Name = "BtnGoPage";
            this.gd_sales.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales.GoPageButton.Radius = 0;
            this.gd_sales.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_sales.GoPageButton.Text = "跳转";
            this.gd_sales.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.HeaderFont = new System.Drawing.Font("微软雅黑", 9f);
            this.gd_sales.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd_sales.HScrollBar.AutoSize = false;
            this.gd_sales.HScrollBar.Fillet = true;
            this.gd_sales.HScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.HScrollBar.Location = new System.Drawing.Point(0, 523);
            this.gd_sales.HScrollBar.Maximum = 17;
            this.gd_sales.HScrollBar.Name = "";
            this.gd_sales.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd_sales.HScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.HScrollBar.ScrollBarLenght = 728;
            this.gd_sales.HScrollBar.ScrollBarNormalColor = System.Drawing.Color.WhiteSmoke;
            this.gd_sales.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_sales.HScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.HScrollBar.Size = new System.Drawing.Size(776, 12);
            this.gd_sales.HScrollBar.Visible = false;
            this.gd_sales.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.LastPageButton.IsPureColor = true;
            this.gd_sales.LastPageButton.Location = new System.Drawing.Point(728, 4);
            this.gd_sales.LastPageButton.Name = "BtnLastPage";
            this.gd_sales.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales.LastPageButton.Radius = 0;
            this.gd_sales.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_sales.LastPageButton.Text = "末页";
            this.gd_sales.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.Location = new System.Drawing.Point(5, 60);
            this.gd_sales.Name = "gd_sales";
            this.gd_sales.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales.NextPageButton.IsPureColor = true;
            this.gd_sales.NextPageButton.Location = new System.Drawing.Point(674, 4);
            this.gd_sales.NextPageButton.Name = "BtnNextPage";
            this.gd_sales.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales.NextPageButton.Radius = 0;
            this.gd_sales.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_sales.NextPageButton.Text = "下一页";
            this.gd_sales.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.RowHeight = 40;
            this.gd_sales.SelectedItem = null;
            this.gd_sales.Size = new System.Drawing.Size(776, 400);
            this.gd_sales.TabIndex = 24;
            this.gd_sales.TabStop = false;
            this.gd_sales.Text = "dSkinGridList1";
            this.gd_sales.VScrollBar.AutoSize = false;
            this.gd_sales.VScrollBar.BitmapCache = true;
            this.gd_sales.VScrollBar.Fillet = true;
            this.gd_sales.VScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales.VScrollBar.LargeChange = 1000;
            this.gd_sales.VScrollBar.Location = new System.Drawing.Point(763, 1);
            this.gd_sales.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd_sales.VScrollBar.Maximum = 10000;
            this.gd_sales.VScrollBar.Name = "";
            this.gd_sales.VScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.Gainsboro;
            this.gd_sales.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_sales.VScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales.VScrollBar.Size = new System.Drawing.Size(12, 325);
            this.gd_sales.VScrollBar.SmallChange = 500;
            this.gd_sales.VScrollBar.Visible = false;
            this.gd_sales.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd_sales_ItemClick);
            // 
            // pn1
            // 
            this.pn1.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.pn1.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.pn1.Controls.Add(this.lab_day_info);
            this.pn1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn1.Location = new System.Drawing.Point(5, 460);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(776, 60);
            this.pn1.TabIndex = 23;
            this.pn1.Text = "pn1";
            // 
            // lab_day_info
            // 
            this.lab_day_info.AutoSize = false;
            this.lab_day_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_day_info.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_day_info.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
            this.lab_day_info.Location = new System.Drawing.Point(0, 0);
            this.lab_day_info.Name = "lab_day_info";
            this.lab_day_info.Size = new System.Drawing.Size(776, 60);
            this.lab_day_info.TabIndex = 0;
            this.lab_day_info.Text = "销售总计：0元";
            this.lab_day_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_day_info.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            // 
            // dSkinPanel37
            // 
            this.dSkinPanel37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel37.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinPanel37.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinPanel37.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinPanel37.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinPanel37.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel37.Controls.Add(this.btn_sale_day_print);
            this.dSkinPanel37.Controls.Add(this.htmlLabel_daysales);
            this.dSkinPanel37.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel37.Location = new System.Drawing.Point(5, 520);
            this.dSkinPanel37.Name = "dSkinPanel37";
            this.dSkinPanel37.Size = new System.Drawing.Size(776, 62);
            this.dSkinPanel37.TabIndex = 22;
            this.dSkinPanel37.Text = "dSkinPanel37";
            // 
            // btn_sale_day_print
            // 
            this.btn_sale_day_print.AdaptImage = true;
            this.btn_sale_day_print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_sale_day_print.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sale_day_print.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sale_day_print.ButtonBorderWidth = 1;
            this.btn_sale_day_print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sale_day_print.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sale_day_print.ForeColor = System.Drawing.Color.White;
            this.btn_sale_day_print.HoverColor = System.Drawing.Color.Empty;
            this.btn_sale_day_print.HoverImage = null;
            this.btn_sale_day_print.IsPureColor = true;
            this.btn_sale_day_print.Location = new System.Drawing.Point(658, 16);
            this.btn_sale_day_print.Name = "btn_sale_day_print";
            this.btn_sale_day_print.NormalImage = null;
            this.btn_sale_day_print.PressColor = System.Drawing.Color.Empty;
            this.btn_sale_day_print.PressedImage = null;
            this.btn_sale_day_print.Radius = 3;
            this.btn_sale_day_print.ShowButtonBorder = true;
            this.btn_sale_day_print.Size = new System.Drawing.Size(100, 30);
            this.btn_sale_day_print.TabIndex = 9;
            this.btn_sale_day_print.Text = "打印报表";
            this.btn_sale_day_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sale_day_print.TextPadding = 0;
            this.btn_sale_day_print.Click += new System.EventHandler(this.btn_sale_day_print_Click);
            // 
            // htmlLabel_daysales
            // 
            this.htmlLabel_daysales.AutoSize = false;
            this.htmlLabel_daysales.BackColor = System.Drawing.Color.White;
            this.htmlLabel_daysales.BaseStylesheet = null;
            this.htmlLabel_daysales.Borders.TopColor = System.Drawing.Color.Transparent;
            this.htmlLabel_daysales.Dock = System.Windows.Forms.DockStyle.Left;
            this.htmlLabel_daysales.Location = new System.Drawing.Point(0, 0);
            this.htmlLabel_daysales.Name = "htmlLabel_daysales";
            this.htmlLabel_daysales.Size = new System.Drawing.Size(560, 62);
            this.htmlLabel_daysales.TabIndex = 0;
            this.htmlLabel_daysales.Text = "<span style=\"color: #B98A54;\">提示：点击一笔销售可以查看这张单据的明细。</span>";
            this.htmlLabel_daysales.BackColor = System.Drawing.Color.Transparent;
            // 
            // dSkinPanel19
            // 
            this.dSkinPanel19.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel19.Controls.Add(this.cb_day_seller);
            this.dSkinPanel19.Controls.Add(this.cb_day_goodsType);
            this.dSkinPanel19.Controls.Add(this.cb_day_paymethod);
            this.dSkinPanel19.Controls.Add(this.cb_day_cashier);
            this.dSkinPanel19.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel19.Controls.Add(this.dtp_day);
            this.dSkinPanel19.Controls.Add(this.btn_sales_day);
            this.dSkinPanel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel19.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel19.Name = "dSkinPanel19";
            this.dSkinPanel19.Size = new System.Drawing.Size(776, 55);
            this.dSkinPanel19.TabIndex = 17;
            this.dSkinPanel19.Text = "dSkinPanel19";
            // 
            // cb_day_seller
            // 
            this.cb_day_seller.AdaptImage = true;
            this.cb_day_seller.AutoDrawSelecedItem = true;
            this.cb_day_seller.BaseColor = System.Drawing.Color.White;
            this.cb_day_seller.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_day_seller.ButtonBorderWidth = 1;
            this.cb_day_seller.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_day_seller.HoverColor = System.Drawing.Color.Empty;
            this.cb_day_seller.HoverImage = null;
            this.cb_day_seller.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_day_seller.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_day_seller.InnerListBox.Name = "";
            this.cb_day_seller.InnerListBox.ScrollBarWidth = 12;
            this.cb_day_seller.InnerListBox.TabIndex = 0;
            this.cb_day_seller.InnerListBox.Value = 0D;
            this.cb_day_seller.IsDrawText = false;
            this.cb_day_seller.IsPureColor = true;
            this.cb_day_seller.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_day_seller.Location = new System.Drawing.Point(351, 14);
            this.cb_day_seller.Name = "cb_day_seller";
            this.cb_day_seller.NormalImage = null;
            this.cb_day_seller.PaddingLeft = 2;
            this.cb_day_seller.PressColor = System.Drawing.Color.Empty;
            this.cb_day_seller.PressedImage = null;
            this.cb_day_seller.Radius = 0;
            this.cb_day_seller.SelectedIndex = -1;
            this.cb_day_seller.ShowArrow = true;
            this.cb_day_seller.ShowButtonBorder = true;
            this.cb_day_seller.Size = new System.Drawing.Size(100, 27);
            this.cb_day_seller.TabIndex = 5;
            this.cb_day_seller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_day_seller.TextPadding = 3;
            this.cb_day_seller.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_day_seller.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_day_seller.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_day_seller.ToolStripDropDown.Name = "";
            this.cb_day_seller.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_day_seller.ToolStripDropDown.Resizable = false;
            this.cb_day_seller.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_day_seller.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_day_seller.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_day_seller.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_day_goodsType
            // 
            this.cb_day_goodsType.AdaptImage = true;
            this.cb_day_goodsType.AutoDrawSelecedItem = true;
            this.cb_day_goodsType.BaseColor = System.Drawing.Color.White;
            this.cb_day_goodsType.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_day_goodsType.ButtonBorderWidth = 1;
            this.cb_day_goodsType.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_day_goodsType.HoverColor = System.Drawing.Color.Empty;
            this.cb_day_goodsType.HoverImage = null;
            this.cb_day_goodsType.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_day_goodsType.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_day_goodsType.InnerListBox.Name = "";
            this.cb_day_goodsType.InnerListBox.ScrollBarWidth = 12;
            this.cb_day_goodsType.InnerListBox.TabIndex = 0;
            this.cb_day_goodsType.InnerListBox.Value = 0D;
            this.cb_day_goodsType.IsDrawText = false;
            this.cb_day_goodsType.IsPureColor = true;
            this.cb_day_goodsType.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_day_goodsType.Location = new System.Drawing.Point(563, 14);
            this.cb_day_goodsType.Name = "cb_day_goodsType";
            this.cb_day_goodsType.NormalImage = null;
            this.cb_day_goodsType.PaddingLeft = 2;
            this.cb_day_goodsType.PressColor = System.Drawing.Color.Empty;
            this.cb_day_goodsType.PressedImage = null;
            this.cb_day_goodsType.Radius = 0;
            this.cb_day_goodsType.SelectedIndex = -1;
            this.cb_day_goodsType.ShowArrow = true;
            this.cb_day_goodsType.ShowButtonBorder = true;
            this.cb_day_goodsType.Size = new System.Drawing.Size(110, 27);
            this.cb_day_goodsType.TabIndex = 7;
            this.cb_day_goodsType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_day_goodsType.TextPadding = 3;
            this.cb_day_goodsType.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_day_goodsType.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_day_goodsType.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_day_goodsType.ToolStripDropDown.Name = "";
            this.cb_day_goodsType.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_day_goodsType.ToolStripDropDown.Resizable = false;
            this.cb_day_goodsType.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_day_goodsType.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_day_goodsType.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_day_goodsType.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_day_paymethod
            // 
            this.cb_day_paymethod.AdaptImage = true;
            this.cb_day_paymethod.AutoDrawSelecedItem = true;
            this.cb_day_paymethod.BaseColor = System.Drawing.Color.White;
            this.cb_day_paymethod.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_day_paymethod.ButtonBorderWidth = 1;
            this.cb_day_paymethod.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_day_paymethod.HoverColor = System.Drawing.Color.Empty;
            this.cb_day_paymethod.HoverImage = null;
            this.cb_day_paymethod.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_day_paymethod.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_day_paymethod.InnerListBox.Name = "";
            this.cb_day_paymethod.InnerListBox.ScrollBarWidth = 12;
            this.cb_day_paymethod.InnerListBox.TabIndex = 0;
            this.cb_day_paymethod.InnerListBox.Value = 0D;
            this.cb_day_paymethod.IsDrawText = false;
            this.cb_day_paymethod.IsPureColor = true;
            this.cb_day_paymethod.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_day_paymethod.Location = new System.Drawing.Point(457, 14);
            this.cb_day_paymethod.Name = "cb_day_paymethod";
            this.cb_day_paymethod.NormalImage = null;
            this.cb_day_paymethod.PaddingLeft = 2;
            this.cb_day_paymethod.PressColor = System.Drawing.Color.Empty;
            this.cb_day_paymethod.PressedImage = null;
            this.cb_day_paymethod.Radius = 0;
            this.cb_day_paymethod.SelectedIndex = -1;
            this.cb_day_paymethod.ShowArrow = true;
            this.cb_day_paymethod.ShowButtonBorder = true;
            this.cb_day_paymethod.Size = new System.Drawing.Size(100, 27);
            this.cb_day_paymethod.TabIndex = 6;
            this.cb_day_paymethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_day_paymethod.TextPadding = 3;
            this.cb_day_paymethod.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_day_paymethod.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_day_paymethod.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_day_paymethod.ToolStripDropDown.Name = "";
            this.cb_day_paymethod.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_day_paymethod.ToolStripDropDown.Resizable = false;
            this.cb_day_paymethod.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_day_paymethod.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_day_paymethod.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_day_paymethod.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_day_cashier
            // 
            this.cb_day_cashier.AdaptImage = true;
            this.cb_day_cashier.AutoDrawSelecedItem = true;
            this.cb_day_cashier.BaseColor = System.Drawing.Color.White;
            this.cb_day_cashier.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_day_cashier.ButtonBorderWidth = 1;
            this.cb_day_cashier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_day_cashier.HoverColor = System.Drawing.Color.Empty;
            this.cb_day_cashier.HoverImage = null;
            this.cb_day_cashier.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_day_cashier.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_day_cashier.InnerListBox.Name = "";
            this.cb_day_cashier.InnerListBox.ScrollBarWidth = 12;
            this.cb_day_cashier.InnerListBox.TabIndex = 0;
            this.cb_day_cashier.InnerListBox.Value = 0D;
            this.cb_day_cashier.IsDrawText = false;
            this.cb_day_cashier.IsPureColor = true;
            this.cb_day_cashier.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_day_cashier.Location = new System.Drawing.Point(245, 14);
            this.cb_day_cashier.Name = "cb_day_cashier";
            this.cb_day_cashier.NormalImage = null;
            this.cb_day_cashier.PaddingLeft = 2;
            this.cb_day_cashier.PressColor = System.Drawing.Color.Empty;
            this.cb_day_cashier.PressedImage = null;
            this.cb_day_cashier.Radius = 0;
            this.cb_day_cashier.SelectedIndex = -1;
            this.cb_day_cashier.ShowArrow = true;
            this.cb_day_cashier.ShowButtonBorder = true;
            this.cb_day_cashier.Size = new System.Drawing.Size(100, 27);
            this.cb_day_cashier.TabIndex = 4;
            this.cb_day_cashier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_day_cashier.TextPadding = 3;
            this.cb_day_cashier.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_day_cashier.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_day_cashier.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_day_cashier.ToolStripDropDown.Name = "";
            this.cb_day_cashier.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_day_cashier.ToolStripDropDown.Resizable = false;
            this.cb_day_cashier.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_day_cashier.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_day_cashier.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_day_cashier.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.Location = new System.Drawing.Point(9, 19);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(60, 18);
            this.dSkinLabel4.TabIndex = 2;
            this.dSkinLabel4.Text = "日期：";
            // 
            // dtp_day
            // 
            this.dtp_day.BorderNormalColor = System.Drawing.Color.Silver;
            this.dtp_day.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_day.Location = new System.Drawing.Point(65, 14);
            this.dtp_day.Name = "dtp_day";
            this.dtp_day.Size = new System.Drawing.Size(170, 26);
            this.dtp_day.TabIndex = 3;
            // 
            // btn_sales_day
            // 
            this.btn_sales_day.AdaptImage = true;
            this.btn_sales_day.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sales_day.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sales_day.ButtonBorderWidth = 1;
            this.btn_sales_day.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sales_day.ForeColor = System.Drawing.Color.White;
            this.btn_sales_day.HoverColor = System.Drawing.Color.Empty;
            this.btn_sales_day.HoverImage = null;
            this.btn_sales_day.IsPureColor = true;
            this.btn_sales_day.Location = new System.Drawing.Point(684, 9);
            this.btn_sales_day.Name = "btn_sales_day";
            this.btn_sales_day.NormalImage = null;
            this.btn_sales_day.PressColor = System.Drawing.Color.Empty;
            this.btn_sales_day.PressedImage = null;
            this.btn_sales_day.Radius = 10;
            this.btn_sales_day.ShowButtonBorder = true;
            this.btn_sales_day.Size = new System.Drawing.Size(80, 37);
            this.btn_sales_day.TabIndex = 8;
            this.btn_sales_day.Text = "查看报表";
            this.btn_sales_day.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sales_day.TextPadding = 0;
            this.btn_sales_day.Click += new System.EventHandler(this.btn_sales_day_Click);
            // 
            // 月汇总
            // 
            this.月汇总.BackColor = System.Drawing.Color.Transparent;
            this.月汇总.Controls.Add(this.btn_sale_mon_print);
            this.月汇总.Controls.Add(this.gd_sales_mon);
            this.月汇总.Controls.Add(this.dSkinPanel21);
            this.月汇总.Controls.Add(this.dSkinPanel20);
            this.月汇总.Controls.Add(this.htmlLabel_monsales);
            this.月汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.月汇总.Location = new System.Drawing.Point(0, 30);
            this.月汇总.Name = "月汇总";
            this.月汇总.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.月汇总.Size = new System.Drawing.Size(786, 582);
            this.月汇总.TabIndex = 10;
            this.月汇总.TabItemImage = null;
            this.月汇总.Text = "月汇总";
            this.月汇总.Visible = false;
            // 
            // btn_sale_mon_print
            // 
            this.btn_sale_mon_print.AdaptImage = true;
            this.btn_sale_mon_print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_sale_mon_print.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sale_mon_print.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sale_mon_print.ButtonBorderWidth = 1;
            this.btn_sale_mon_print.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sale_mon_print.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sale_mon_print.ForeColor = System.Drawing.Color.White;
            this.btn_sale_mon_print.HoverColor = System.Drawing.Color.Empty;
            this.btn_sale_mon_print.HoverImage = null;
            this.btn_sale_mon_print.IsPureColor = true;
            this.btn_sale_mon_print.Location = new System.Drawing.Point(663, 536);
            this.btn_sale_mon_print.Name = "btn_sale_mon_print";
            this.btn_sale_mon_print.NormalImage = null;
            this.btn_sale_mon_print.PressColor = System.Drawing.Color.Empty;
            this.btn_sale_mon_print.PressedImage = null;
            this.btn_sale_mon_print.Radius = 3;
            this.btn_sale_mon_print.ShowButtonBorder = true;
            this.btn_sale_mon_print.Size = new System.Drawing.Size(100, 30);
            this.btn_sale_mon_print.TabIndex = 9;
            this.btn_sale_mon_print.Text = "打印报表";
            this.btn_sale_mon_print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sale_mon_print.TextPadding = 0;
            this.btn_sale_mon_print.Click += new System.EventHandler(this.btn_sale_mon_print_Click);
            // 
            // gd_sales_mon
            // 
            this.gd_sales_mon.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd_sales_mon.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales_mon.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales_mon.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.BackPageButton.IsPureColor = true;
            this.gd_sales_mon.BackPageButton.Location = new System.Drawing.Point(620, 4);
            this.gd_sales_mon.BackPageButton.Name = "BtnBackPage";
            this.gd_sales_mon.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales_mon.BackPageButton.Radius = 0;
            this.gd_sales_mon.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_sales_mon.BackPageButton.Text = "上一页";
            this.gd_sales_mon.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales_mon.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales_mon.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.ColumnHeaderBrush = this.bh1;
            this.gd_sales_mon.ColumnHeaderHoverBrush = this.bh2;
            this.gd_sales_mon.ColumnHeaderPressBrush = this.bh2;
            this.gd_sales_mon.ColumnHeight = 40;
            this.gd_sales_mon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd_sales_mon.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd_sales_mon.EnabledOrder = false;
            this.gd_sales_mon.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales_mon.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales_mon.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.FirstPageButton.IsPureColor = true;
            this.gd_sales_mon.FirstPageButton.Location = new System.Drawing.Point(572, 4);
            this.gd_sales_mon.FirstPageButton.Name = "BtnFistPage";
            this.gd_sales_mon.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales_mon.FirstPageButton.Radius = 0;
            this.gd_sales_mon.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_sales_mon.FirstPageButton.Text = "首页";
            this.gd_sales_mon.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales_mon.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales_mon.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales_mon.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd_sales_mon.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales_mon.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.GoPageButton.IsPureColor = true;
            this.gd_sales_mon.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd_sales_mon.GoPageButton.Name = "BtnGoPage";
            this.gd_sales_mon.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales_mon.GoPageButton.Radius = 0;
            this.gd_sales_mon.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_sales_mon.GoPageButton.Text = "跳转";
            this.gd_sales_mon.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales_mon.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales_mon.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.HeaderFont = new System.Drawing.Font("微软雅黑", 9f);
            this.gd_sales_mon.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd_sales_mon.HScrollBar.AutoSize = false;
            this.gd_sales_mon.HScrollBar.Fillet = true;
            this.gd_sales_mon.HScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.HScrollBar.Location = new System.Drawing.Point(0, 523);
            this.gd_sales_mon.HScrollBar.Maximum = 17;
            this.gd_sales_mon.HScrollBar.Name = "";
            this.gd_sales_mon.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd_sales_mon.HScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.HScrollBar.ScrollBarLenght = 728;
            this.gd_sales_mon.HScrollBar.ScrollBarNormalColor = System.Drawing.Color.WhiteSmoke;
            this.gd_sales_mon.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_sales_mon.HScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.HScrollBar.Size = new System.Drawing.Size(776, 12);
            this.gd_sales_mon.HScrollBar.Visible = false;
            this.gd_sales_mon.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales_mon.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales_mon.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.LastPageButton.IsPureColor = true;
            this.gd_sales_mon.LastPageButton.Location = new System.Drawing.Point(728, 4);
            this.gd_sales_mon.LastPageButton.Name = "BtnLastPage";
            this.gd_sales_mon.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales_mon.LastPageButton.Radius = 0;
            this.gd_sales_mon.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_sales_mon.LastPageButton.Text = "末页";
            this.gd_sales_mon.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales_mon.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales_mon.Location = new System.Drawing.Point(5, 60);
            this.gd_sales_mon.Name = "gd_sales_mon";
            this.gd_sales_mon.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_sales_mon.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_sales_mon.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_sales_mon.NextPageButton.IsPureColor = true;
            this.gd_sales_mon.NextPageButton.Location = new System.Drawing.Point(674, 4);
            this.gd_sales_mon.NextPageButton.Name = "BtnNextPage";
            this.gd_sales_mon.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_sales_mon.NextPageButton.Radius = 0;
            this.gd_sales_mon.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_sales_mon.NextPageButton.Text = "下一页";
            this.gd_sales_mon.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_sales_mon.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_sales_mon.RowHeight = 40;
            this.gd_sales_mon.SelectedItem = null;
            this.gd_sales_mon.Size = new System.Drawing.Size(776, 400);
            this.gd_sales_mon.TabIndex = 24;
            this.gd_sales_mon.TabStop = false;
            this.gd_sales_mon.Text = "dSkinGridList1";
            this.gd_sales_mon.VScrollBar.AutoSize = false;
            this.gd_sales_mon.VScrollBar.BitmapCache = true;
            this.gd_sales_mon.VScrollBar.Fillet = true;
            this.gd_sales_mon.VScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_sales_mon.VScrollBar.LargeChange = 1000;
            this.gd_sales_mon.VScrollBar.Location = new System.Drawing.Point(763, 1);
            this.gd_sales_mon.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd_sales_mon.VScrollBar.Maximum = 10000;
            this.gd_sales_mon.VScrollBar.Name = "";
            this.gd_sales_mon.VScrollBar.ScrollBarHoverColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.Gainsboro;
            this.gd_sales_mon.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_sales_mon.VScrollBar.ScrollBarPressColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_sales_mon.VScrollBar.Size = new System.Drawing.Size(12, 325);
            this.gd_sales_mon.VScrollBar.SmallChange = 500;
            this.gd_sales_mon.VScrollBar.Visible = false;
            // 
            // dSkinPanel21
            // 
            this.dSkinPanel21.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.dSkinPanel21.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel21.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel21.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel21.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel21.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel21.Controls.Add(this.lab_mon_info);
            this.dSkinPanel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel21.Location = new System.Drawing.Point(5, 460);
            this.dSkinPanel21.Name = "dSkinPanel21";
            this.dSkinPanel21.Size = new System.Drawing.Size(776, 60);
            this.dSkinPanel21.TabIndex = 23;
            this.dSkinPanel21.Text = "dSkinPanel21";
            // 
            // lab_mon_info
            // 
            this.lab_mon_info.AutoSize = false;
            this.lab_mon_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_mon_info.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_mon_info.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
            this.lab_mon_info.Location = new System.Drawing.Point(0, 0);
            this.lab_mon_info.Name = "lab_mon_info";
            this.lab_mon_info.Size = new System.Drawing.Size(776, 60);
            this.lab_mon_info.TabIndex = 0;
            this.lab_mon_info.Text = "销售总计：0元";
            this.lab_mon_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_mon_info.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            // 
            // dSkinPanel20
            // 
            this.dSkinPanel20.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel20.Controls.Add(this.cb_mon_seller);
            this.dSkinPanel20.Controls.Add(this.cb_mon_goodsType);
            this.dSkinPanel20.Controls.Add(this.cb_mon_paymethod);
            this.dSkinPanel20.Controls.Add(this.cb_mon_pick);
            this.dSkinPanel20.Controls.Add(this.cb_mon_cashier);
            this.dSkinPanel20.Controls.Add(this.dSkinLabel10);
            this.dSkinPanel20.Controls.Add(this.btn_sales_mon);
            this.dSkinPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel20.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel20.Name = "dSkinPanel20";
            this.dSkinPanel20.Size = new System.Drawing.Size(776, 55);
            this.dSkinPanel20.TabIndex = 17;
            this.dSkinPanel20.Text = "dSkinPanel20";
            // 
            // cb_mon_seller
            // 
            this.cb_mon_seller.AdaptImage = true;
            this.cb_mon_seller.AutoDrawSelecedItem = true;
            this.cb_mon_seller.BaseColor = System.Drawing.Color.White;
            this.cb_mon_seller.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_mon_seller.ButtonBorderWidth = 1;
            this.cb_mon_seller.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_mon_seller.HoverColor = System.Drawing.Color.Empty;
            this.cb_mon_seller.HoverImage = null;
            this.cb_mon_seller.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_mon_seller.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_mon_seller.InnerListBox.Name = "";
            this.cb_mon_seller.InnerListBox.ScrollBarWidth = 12;
            this.cb_mon_seller.InnerListBox.TabIndex = 0;
            this.cb_mon_seller.InnerListBox.Value = 0D;
            this.cb_mon_seller.IsDrawText = false;
            this.cb_mon_seller.IsPureColor = true;
            this.cb_mon_seller.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_mon_seller.Location = new System.Drawing.Point(351, 14);
            this.cb_mon_seller.Name = "cb_mon_seller";
            this.cb_mon_seller.NormalImage = null;
            this.cb_mon_seller.PaddingLeft = 2;
            this.cb_mon_seller.PressColor = System.Drawing.Color.Empty;
            this.cb_mon_seller.PressedImage = null;
            this.cb_mon_seller.Radius = 0;
            this.cb_mon_seller.SelectedIndex = -1;
            this.cb_mon_seller.ShowArrow = true;
            this.cb_mon_seller.ShowButtonBorder = true;
            this.cb_mon_seller.Size = new System.Drawing.Size(100, 27);
            this.cb_mon_seller.TabIndex = 5;
            this.cb_mon_seller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_mon_seller.TextPadding = 3;
            this.cb_mon_seller.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_mon_seller.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_mon_seller.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_mon_seller.ToolStripDropDown.Name = "";
            this.cb_mon_seller.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_mon_seller.ToolStripDropDown.Resizable = false;
            this.cb_mon_seller.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_mon_seller.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_mon_seller.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_mon_seller.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_mon_goodsType
            // 
            this.cb_mon_goodsType.AdaptImage = true;
            this.cb_mon_goodsType.AutoDrawSelecedItem = true;
            this.cb_mon_goodsType.BaseColor = System.Drawing.Color.White;
            this.cb_mon_goodsType.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_mon_goodsType.ButtonBorderWidth = 1;
            this.cb_mon_goodsType.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_mon_goodsType.HoverColor = System.Drawing.Color.Empty;
            this.cb_mon_goodsType.HoverImage = null;
            this.cb_mon_goodsType.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_mon_goodsType.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_mon_goodsType.InnerListBox.Name = "";
            this.cb_mon_goodsType.InnerListBox.ScrollBarWidth = 12;
            this.cb_mon_goodsType.InnerListBox.TabIndex = 0;
            this.cb_mon_goodsType.InnerListBox.Value = 0D;
            this.cb_mon_goodsType.IsDrawText = false;
            this.cb_mon_goodsType.IsPureColor = true;
            this.cb_mon_goodsType.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_mon_goodsType.Location = new System.Drawing.Point(563, 14);
            this.cb_mon_goodsType.Name = "cb_mon_goodsType";
            this.cb_mon_goodsType.NormalImage = null;
            this.cb_mon_goodsType.PaddingLeft = 2;
            this.cb_mon_goodsType.PressColor = System.Drawing.Color.Empty;
            this.cb_mon_goodsType.PressedImage = null;
            this.cb_mon_goodsType.Radius = 0;
            this.cb_mon_goodsType.SelectedIndex = -1;
            this.cb_mon_goodsType.ShowArrow = true;
            this.cb_mon_goodsType.ShowButtonBorder = true;
            this.cb_mon_goodsType.Size = new System.Drawing.Size(110, 27);
            this.cb_mon_goodsType.TabIndex = 7;
            this.cb_mon_goodsType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_mon_goodsType.TextPadding = 3;
            this.cb_mon_goodsType.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_mon_goodsType.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_mon_goodsType.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_mon_goodsType.ToolStripDropDown.Name = "";
            this.cb_mon_goodsType.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_mon_goodsType.ToolStripDropDown.Resizable = false;
            this.cb_mon_goodsType.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_mon_goodsType.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_mon_goodsType.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_mon_goodsType.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_mon_paymethod
            // 
            this.cb_mon_paymethod.AdaptImage = true;
            this.cb_mon_paymethod.AutoDrawSelecedItem = true;
            this.cb_mon_paymethod.BaseColor = System.Drawing.Color.White;
            this.cb_mon_paymethod.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_mon_paymethod.ButtonBorderWidth = 1;
            this.cb_mon_paymethod.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_mon_paymethod.HoverColor = System.Drawing.Color.Empty;
            this.cb_mon_paymethod.HoverImage = null;
            this.cb_mon_paymethod.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_mon_paymethod.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_mon_paymethod.InnerListBox.Name = "";
            this.cb_mon_paymethod.InnerListBox.ScrollBarWidth = 12;
            this.cb_mon_paymethod.InnerListBox.TabIndex = 0;
            this.cb_mon_paymethod.InnerListBox.Value = 0D;
            this.cb_mon_paymethod.IsDrawText = false;
            this.cb_mon_paymethod.IsPureColor = true;
            this.cb_mon_paymethod.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_mon_paymethod.Location = new System.Drawing.Point(457, 14);
            this.cb_mon_paymethod.Name = "cb_mon_paymethod";
            this.cb_mon_paymethod.NormalImage = null;
            this.cb_mon_paymethod.PaddingLeft = 2;
            this.cb_mon_paymethod.PressColor = System.Drawing.Color.Empty;
            this.cb_mon_paymethod.PressedImage = null;
            this.cb_mon_paymethod.Radius = 0;
            this.cb_mon_paymethod.SelectedIndex = -1;
            this.cb_mon_paymethod.ShowArrow = true;
            this.cb_mon_paymethod.ShowButtonBorder = true;
            this.cb_mon_paymethod.Size = new System.Drawing.Size(100, 27);
            this.cb_mon_paymethod.TabIndex = 6;
            this.cb_mon_paymethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_mon_paymethod.TextPadding = 3;
            this.cb_mon_paymethod.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_mon_paymethod.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_mon_paymethod.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_mon_paymethod.ToolStripDropDown.Name = "";
            this.cb_mon_paymethod.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_mon_paymethod.ToolStripDropDown.Resizable = false;
            this.cb_mon_paymethod.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_mon_paymethod.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_mon_paymethod.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_mon_paymethod.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_mon_pick
            // 
            this.cb_mon_pick.AdaptImage = true;
            this.cb_mon_pick.AutoDrawSelecedItem = true;
            this.cb_mon_pick.BaseColor = System.Drawing.Color.White;
            this.cb_mon_pick.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_mon_pick.ButtonBorderWidth = 1;
            this.cb_mon_pick.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_mon_pick.HoverColor = System.Drawing.Color.Empty;
            this.cb_mon_pick.HoverImage = null;
            this.cb_mon_pick.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_mon_pick.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_mon_pick.InnerListBox.Name = "";
            this.cb_mon_pick.InnerListBox.ScrollBarWidth = 12;
            this.cb_mon_pick.InnerListBox.TabIndex = 0;
            this.cb_mon_pick.InnerListBox.Value = 0D;
            this.cb_mon_pick.IsDrawText = false;
            this.cb_mon_pick.IsPureColor = true;
            this.cb_mon_pick.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_mon_pick.Location = new System.Drawing.Point(65, 14);
            this.cb_mon_pick.Name = "cb_mon_pick";
            this.cb_mon_pick.NormalImage = null;
            this.cb_mon_pick.PaddingLeft = 2;
            this.cb_mon_pick.PressColor = System.Drawing.Color.Empty;
            this.cb_mon_pick.PressedImage = null;
            this.cb_mon_pick.Radius = 0;
            this.cb_mon_pick.SelectedIndex = -1;
            this.cb_mon_pick.ShowArrow = true;
            this.cb_mon_pick.ShowButtonBorder = true;
            this.cb_mon_pick.Size = new System.Drawing.Size(170, 27);
            this.cb_mon_pick.TabIndex = 3;
            this.cb_mon_pick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_mon_pick.TextPadding = 3;
            this.cb_mon_pick.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_mon_pick.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_mon_pick.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_mon_pick.ToolStripDropDown.Name = "";
            this.cb_mon_pick.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_mon_pick.ToolStripDropDown.Resizable = false;
            this.cb_mon_pick.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_mon_pick.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_mon_pick.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_mon_pick.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // cb_mon_cashier
            // 
            this.cb_mon_cashier.AdaptImage = true;
            this.cb_mon_cashier.AutoDrawSelecedItem = true;
            this.cb_mon_cashier.BaseColor = System.Drawing.Color.White;
            this.cb_mon_cashier.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_mon_cashier.ButtonBorderWidth = 1;
            this.cb_mon_cashier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_mon_cashier.HoverColor = System.Drawing.Color.Empty;
            this.cb_mon_cashier.HoverImage = null;
            this.cb_mon_cashier.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_mon_cashier.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_mon_cashier.InnerListBox.Name = "";
            this.cb_mon_cashier.InnerListBox.ScrollBarWidth = 12;
            this.cb_mon_cashier.InnerListBox.TabIndex = 0;
            this.cb_mon_cashier.InnerListBox.Value = 0D;
            this.cb_mon_cashier.IsDrawText = false;
            this.cb_mon_cashier.IsPureColor = true;
            this.cb_mon_cashier.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_mon_cashier.Location = new System.Drawing.Point(245, 14);
            this.cb_mon_cashier.Name = "cb_mon_cashier";
            this.cb_mon_cashier.NormalImage = null;
            this.cb_mon_cashier.PaddingLeft = 2;
            this.cb_mon_cashier.PressColor = System.Drawing.Color.Empty;
            this.cb_mon_cashier.PressedImage = null;
            this.cb_mon_cashier.Radius = 0;
            this.cb_mon_cashier.SelectedIndex = -1;
            this.cb_mon_cashier.ShowArrow = true;
            this.cb_mon_cashier.ShowButtonBorder = true;
            this.cb_mon_cashier.Size = new System.Drawing.Size(100, 27);
            this.cb_mon_cashier.TabIndex = 4;
            this.cb_mon_cashier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_mon_cashier.TextPadding = 3;
            this.cb_mon_cashier.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_mon_cashier.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_mon_cashier.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_mon_cashier.ToolStripDropDown.Name = "";
            this.cb_mon_cashier.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_mon_cashier.ToolStripDropDown.Resizable = false;
            this.cb_mon_cashier.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_mon_cashier.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_mon_cashier.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_mon_cashier.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel10.Location = new System.Drawing.Point(9, 19);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(60, 18);
            this.dSkinLabel10.TabIndex = 2;
            this.dSkinLabel10.Text = "月份：";
            // 
            // btn_sales_mon
            // 
            this.btn_sales_mon.AdaptImage = true;
            this.btn_sales_mon.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sales_mon.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sales_mon.ButtonBorderWidth = 1;
            this.btn_sales_mon.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sales_mon.ForeColor = System.Drawing.Color.White;
            this.btn_sales_mon.HoverColor = System.Drawing.Color.Empty;
            this.btn_sales_mon.HoverImage = null;
            this.btn_sales_mon.IsPureColor = true;
            this.btn_sales_mon.Location = new System.Drawing.Point(684, 9);
            this.btn_sales_mon.Name = "btn_sales_mon";
            this.btn_sales_mon.NormalImage = null;
            this.btn_sales_mon.PressColor = System.Drawing.Color.Empty;
            this.btn_sales_mon.PressedImage = null;
            this.btn_sales_mon.Radius = 10;
            this.btn_sales_mon.ShowButtonBorder = true;
            this.btn_sales_mon.Size = new System.Drawing.Size(80, 37);
            this.btn_sales_mon.TabIndex = 8;
            this.btn_sales_mon.Text = "查看报表";
            this.btn_sales_mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sales_mon.TextPadding = 0;
            this.btn_sales_mon.Click += new System.EventHandler(this.btn_sales_mon_Click);
            // 
            // htmlLabel_monsales
            // 
            this.htmlLabel_monsales.AutoSize = false;
            this.htmlLabel_monsales.BackColor = System.Drawing.Color.White;
            this.htmlLabel_monsales.BaseStylesheet = null;
            this.htmlLabel_monsales.Borders.TopColor = System.Drawing.Color.Transparent;
            this.htmlLabel_monsales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htmlLabel_monsales.Location = new System.Drawing.Point(5, 520);
            this.htmlLabel_monsales.Name = "htmlLabel_monsales";
            this.htmlLabel_monsales.Size = new System.Drawing.Size(776, 62);
            this.htmlLabel_monsales.TabIndex = 22;
            this.htmlLabel_monsales.Text = "<span style=\"color: #B98A54;\">提示：每行是一天的销售汇总。</span>";
            this.htmlLabel_monsales.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        /// <summary>
        /// The yearly statistics and the payment settings' layout.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // 年统计
            // 
            this.年统计.BackColor = System.Drawing.Color.White;
            this.年统计.Controls.Add(this.dSkinPanel23);
            this.年统计.Controls.Add(this.dSkinPanel22);
            this.年统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.年统计.Location = new System.Drawing.Point(0, 30);
            this.年统计.Name = "年统计";
            this.年统计.Padding = new System.Windows.Forms.Padding(5);
            this.年统计.Size = new System.Drawing.Size(786, 582);
            this.年统计.TabIndex = 11;
            this.年统计.TabItemImage = null;
            this.年统计.Text = "年统计";
            this.年统计.Visible = false;
            // 
            // dSkinPanel23
            // 
            this.dSkinPanel23.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel23.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel23.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel23.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel23.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel23.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel23.Controls.Add(this.lab_year_kc_price);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel30);
            this.dSkinPanel23.Controls.Add(this.lab_year_kc_value);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel28);
            this.dSkinPanel23.Controls.Add(this.lab_year_kc_sl);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel26);
            this.dSkinPanel23.Controls.Add(this.lab_year_users);
            this.dSkinPanel23.Controls.Add(this.lab_year_persent);
            this.dSkinPanel23.Controls.Add(this.lab_year_ordernum);
            this.dSkinPanel23.Controls.Add(this.lab_year_maoli);
            this.dSkinPanel23.Controls.Add(this.lab_year_sales);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel22);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel21);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel20);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel19);
            this.dSkinPanel23.Controls.Add(this.dSkinLabel17);
            this.dSkinPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel23.Location = new System.Drawing.Point(5, 60);
            this.dSkinPanel23.Name = "dSkinPanel23";
            this.dSkinPanel23.Size = new System.Drawing.Size(776, 517);
            this.dSkinPanel23.TabIndex = 1;
            this.dSkinPanel23.Text = "dSkinPanel23";
            // 
            // lab_year_sales
            // 
            this.lab_year_sales.AutoSize = false;
            this.lab_year_sales.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_sales.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_sales.Location = new System.Drawing.Point(250, 30);
            this.lab_year_sales.Name = "lab_year_sales";
            this.lab_year_sales.Size = new System.Drawing.Size(300, 24);
            this.lab_year_sales.TabIndex = 20;
            this.lab_year_sales.Text = "0.00";
            // 
            // dSkinLabel17
            // 
            this.dSkinLabel17.AutoSize = false;
            this.dSkinLabel17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel17.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel17.Location = new System.Drawing.Point(40, 33);
            this.dSkinLabel17.Name = "dSkinLabel17";
            this.dSkinLabel17.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel17.TabIndex = 10;
            this.dSkinLabel17.Text = "年销售总额(元)：";
            this.dSkinLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_maoli
            // 
            this.lab_year_maoli.AutoSize = false;
            this.lab_year_maoli.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_maoli.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_maoli.Location = new System.Drawing.Point(250, 80);
            this.lab_year_maoli.Name = "lab_year_maoli";
            this.lab_year_maoli.Size = new System.Drawing.Size(300, 24);
            this.lab_year_maoli.TabIndex = 21;
            this.lab_year_maoli.Text = "0.00";
            // 
            // dSkinLabel19
            // 
            this.dSkinLabel19.AutoSize = false;
            this.dSkinLabel19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel19.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel19.Location = new System.Drawing.Point(40, 83);
            this.dSkinLabel19.Name = "dSkinLabel19";
            this.dSkinLabel19.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel19.TabIndex = 11;
            this.dSkinLabel19.Text = "年毛利润(元)：";
            this.dSkinLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_ordernum
            // 
            this.lab_year_ordernum.AutoSize = false;
            this.lab_year_ordernum.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_ordernum.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_ordernum.Location = new System.Drawing.Point(250, 130);
            this.lab_year_ordernum.Name = "lab_year_ordernum";
            this.lab_year_ordernum.Size = new System.Drawing.Size(300, 24);
            this.lab_year_ordernum.TabIndex = 22;
            this.lab_year_ordernum.Text = "0";
            // 
            // dSkinLabel20
            // 
            this.dSkinLabel20.AutoSize = false;
            this.dSkinLabel20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel20.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel20.Location = new System.Drawing.Point(40, 133);
            this.dSkinLabel20.Name = "dSkinLabel20";
            this.dSkinLabel20.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel20.TabIndex = 12;
            this.dSkinLabel20.Text = "年订单数：";
            this.dSkinLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_persent
            // 
            this.lab_year_persent.AutoSize = false;
            this.lab_year_persent.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_persent.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_persent.Location = new System.Drawing.Point(250, 180);
            this.lab_year_persent.Name = "lab_year_persent";
            this.lab_year_persent.Size = new System.Drawing.Size(300, 24);
            this.lab_year_persent.TabIndex = 23;
            this.lab_year_persent.Text = "0.00%";
            // 
            // dSkinLabel21
            // 
            this.dSkinLabel21.AutoSize = false;
            this.dSkinLabel21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel21.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel21.Location = new System.Drawing.Point(40, 183);
            this.dSkinLabel21.Name = "dSkinLabel21";
            this.dSkinLabel21.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel21.TabIndex = 13;
            this.dSkinLabel21.Text = "毛利率：";
            this.dSkinLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_users
            // 
            this.lab_year_users.AutoSize = false;
            this.lab_year_users.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_users.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_users.Location = new System.Drawing.Point(250, 230);
            this.lab_year_users.Name = "lab_year_users";
            this.lab_year_users.Size = new System.Drawing.Size(300, 24);
            this.lab_year_users.TabIndex = 24;
            this.lab_year_users.Text = "0";
            // 
            // dSkinLabel22
            // 
            this.dSkinLabel22.AutoSize = false;
            this.dSkinLabel22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel22.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel22.Location = new System.Drawing.Point(40, 233);
            this.dSkinLabel22.Name = "dSkinLabel22";
            this.dSkinLabel22.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel22.TabIndex = 14;
            this.dSkinLabel22.Text = "消费会员数：";
            this.dSkinLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_kc_sl
            // 
            this.lab_year_kc_sl.AutoSize = false;
            this.lab_year_kc_sl.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_kc_sl.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_kc_sl.Location = new System.Drawing.Point(250, 280);
            this.lab_year_kc_sl.Name = "lab_year_kc_sl";
            this.lab_year_kc_sl.Size = new System.Drawing.Size(300, 24);
            this.lab_year_kc_sl.TabIndex = 25;
            this.lab_year_kc_sl.Text = "0件";
            // 
            // dSkinLabel26
            // 
            this.dSkinLabel26.AutoSize = false;
            this.dSkinLabel26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel26.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel26.Location = new System.Drawing.Point(40, 283);
            this.dSkinLabel26.Name = "dSkinLabel26";
            this.dSkinLabel26.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel26.TabIndex = 15;
            this.dSkinLabel26.Text = "退货数量：";
            this.dSkinLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_kc_value
            // 
            this.lab_year_kc_value.AutoSize = false;
            this.lab_year_kc_value.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_kc_value.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_kc_value.Location = new System.Drawing.Point(250, 330);
            this.lab_year_kc_value.Name = "lab_year_kc_value";
            this.lab_year_kc_value.Size = new System.Drawing.Size(300, 24);
            this.lab_year_kc_value.TabIndex = 26;
            this.lab_year_kc_value.Text = "0.00";
            // 
            // dSkinLabel28
            // 
            this.dSkinLabel28.AutoSize = false;
            this.dSkinLabel28.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel28.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel28.Location = new System.Drawing.Point(40, 333);
            this.dSkinLabel28.Name = "dSkinLabel28";
            this.dSkinLabel28.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel28.TabIndex = 16;
            this.dSkinLabel28.Text = "退货金额(元)：";
            this.dSkinLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_year_kc_price
            // 
            this.lab_year_kc_price.AutoSize = false;
            this.lab_year_kc_price.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_year_kc_price.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.lab_year_kc_price.Location = new System.Drawing.Point(250, 380);
            this.lab_year_kc_price.Name = "lab_year_kc_price";
            this.lab_year_kc_price.Size = new System.Drawing.Size(300, 24);
            this.lab_year_kc_price.TabIndex = 27;
            this.lab_year_kc_price.Text = "0.00";
            // 
            // dSkinLabel30
            // 
            this.dSkinLabel30.AutoSize = false;
            this.dSkinLabel30.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel30.ForeColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinLabel30.Location = new System.Drawing.Point(40, 383);
            this.dSkinLabel30.Name = "dSkinLabel30";
            this.dSkinLabel30.Size = new System.Drawing.Size(200, 20);
            this.dSkinLabel30.TabIndex = 17;
            this.dSkinLabel30.Text = "退货成本(元)：";
            this.dSkinLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinPanel22
            // 
            this.dSkinPanel22.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel22.Controls.Add(this.cb_year_pick);
            this.dSkinPanel22.Controls.Add(this.dSkinLabel16);
            this.dSkinPanel22.Controls.Add(this.btn_sales_year);
            this.dSkinPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel22.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel22.Name = "dSkinPanel22";
            this.dSkinPanel22.Size = new System.Drawing.Size(776, 55);
            this.dSkinPanel22.TabIndex = 0;
            this.dSkinPanel22.Text = "dSkinPanel22";
            // 
            // cb_year_pick
            // 
            this.cb_year_pick.AdaptImage = true;
            this.cb_year_pick.AutoDrawSelecedItem = true;
            this.cb_year_pick.BaseColor = System.Drawing.Color.White;
            this.cb_year_pick.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_year_pick.ButtonBorderWidth = 1;
            this.cb_year_pick.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_year_pick.HoverColor = System.Drawing.Color.Empty;
            this.cb_year_pick.HoverImage = null;
            this.cb_year_pick.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_year_pick.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_year_pick.InnerListBox.Name = "";
            this.cb_year_pick.InnerListBox.ScrollBarWidth = 12;
            this.cb_year_pick.InnerListBox.TabIndex = 0;
            this.cb_year_pick.InnerListBox.Value = 0D;
            this.cb_year_pick.IsDrawText = false;
            this.cb_year_pick.IsPureColor = true;
            this.cb_year_pick.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_year_pick.Location = new System.Drawing.Point(65, 14);
            this.cb_year_pick.Name = "cb_year_pick";
            this.cb_year_pick.NormalImage = null;
            this.cb_year_pick.PaddingLeft = 2;
            this.cb_year_pick.PressColor = System.Drawing.Color.Empty;
            this.cb_year_pick.PressedImage = null;
            this.cb_year_pick.Radius = 0;
            this.cb_year_pick.SelectedIndex = -1;
            this.cb_year_pick.ShowArrow = true;
            this.cb_year_pick.ShowButtonBorder = true;
            this.cb_year_pick.Size = new System.Drawing.Size(120, 27);
            this.cb_year_pick.TabIndex = 1;
            this.cb_year_pick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_year_pick.TextPadding = 3;
            this.cb_year_pick.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_year_pick.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_year_pick.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_year_pick.ToolStripDropDown.Name = "";
            this.cb_year_pick.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_year_pick.ToolStripDropDown.Resizable = false;
            this.cb_year_pick.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_year_pick.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_year_pick.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_year_pick.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            // 
            // dSkinLabel16
            // 
            this.dSkinLabel16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel16.Location = new System.Drawing.Point(9, 19);
            this.dSkinLabel16.Name = "dSkinLabel16";
            this.dSkinLabel16.Size = new System.Drawing.Size(60, 18);
            this.dSkinLabel16.TabIndex = 0;
            this.dSkinLabel16.Text = "年份：";
            // 
            // btn_sales_year
            // 
            this.btn_sales_year.AdaptImage = true;
            this.btn_sales_year.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sales_year.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sales_year.ButtonBorderWidth = 1;
            this.btn_sales_year.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sales_year.ForeColor = System.Drawing.Color.White;
            this.btn_sales_year.HoverColor = System.Drawing.Color.Empty;
            this.btn_sales_year.HoverImage = null;
            this.btn_sales_year.IsPureColor = true;
            this.btn_sales_year.Location = new System.Drawing.Point(195, 9);
            this.btn_sales_year.Name = "btn_sales_year";
            this.btn_sales_year.NormalImage = null;
            this.btn_sales_year.PressColor = System.Drawing.Color.Empty;
            this.btn_sales_year.PressedImage = null;
            this.btn_sales_year.Radius = 10;
            this.btn_sales_year.ShowButtonBorder = true;
            this.btn_sales_year.Size = new System.Drawing.Size(80, 37);
            this.btn_sales_year.TabIndex = 2;
            this.btn_sales_year.Text = "查看统计";
            this.btn_sales_year.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sales_year.TextPadding = 0;
            this.btn_sales_year.Click += new System.EventHandler(this.btn_sales_year_Click);
            // 
            // 支付设置
            // 
            this.支付设置.AutoScroll = true;
            this.支付设置.BackColor = System.Drawing.Color.White;
            this.支付设置.Controls.Add(this.linkLabel2);
            this.支付设置.Controls.Add(this.linkLabel1);
            this.支付设置.Controls.Add(this.dSkinPanel8);
            this.支付设置.Controls.Add(this.cb_alipay);
            this.支付设置.Controls.Add(this.dSkinPanel5);
            this.支付设置.Controls.Add(this.cb_wxpay);
            this.支付设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.支付设置.Location = new System.Drawing.Point(0, 30);
            this.支付设置.Name = "支付设置";
            this.支付设置.Padding = new System.Windows.Forms.Padding(10);
            this.支付设置.Size = new System.Drawing.Size(786, 582);
            this.支付设置.TabIndex = 12;
            this.支付设置.TabItemImage = null;
            this.支付设置.Text = "支付设置";
            this.支付设置.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel2.Location = new System.Drawing.Point(640, 236);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabIndex = 25;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "如何开通支付宝支付？";
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel2.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(640, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 24;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "如何开通微信支付？";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // 
            // dSkinPanel8
            // 
            this.dSkinPanel8.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel8.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Controls.Add(this.btn_alipay_save);
            this.dSkinPanel8.Controls.Add(this.dSkinPanel14);
            this.dSkinPanel8.Controls.Add(this.dSkinPanel15);
            this.dSkinPanel8.Controls.Add(this.dSkinPanel16);
            this.dSkinPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel8.Location = new System.Drawing.Point(10, 257);
            this.dSkinPanel8.Name = "dSkinPanel8";
            this.dSkinPanel8.Size = new System.Drawing.Size(766, 179);
            this.dSkinPanel8.TabIndex = 22;
            this.dSkinPanel8.Text = "dSkinPanel8";
        }
    }
}
