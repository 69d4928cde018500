using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using DSkin.Controls;
namespace ixvotra
{
    public partial class Form_Main
    {
        /// <summary>
        /// 初始化第三批控件项
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            // 
            // btn_sale_list
            // 
            this.btn_sale_list.Size = new System.Drawing.Size(80, 50);
            this.btn_sale_list.TabIndex = 4;
            this.btn_sale_list.Text = "查看明细";
            this.btn_sale_list.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sale_list.TextPadding = 0;
            this.btn_sale_list.Click += new System.EventHandler(this.btn_sale_list_Click);
            // 
            // 入库记录
            // 
            this.入库记录.BackColor = System.Drawing.Color.Transparent;
            this.入库记录.Controls.Add(this.gd_jinReport);
            this.入库记录.Controls.Add(this.dSkinPanel39);
            this.入库记录.Controls.Add(this.dSkinPanel41);
            this.入库记录.Controls.Add(this.dSkinPanel42);
            this.入库记录.Dock = System.Windows.Forms.DockStyle.Fill;
            this.入库记录.Location = new System.Drawing.Point(0, 30);
            this.入库记录.Name = "入库记录";
            this.入库记录.Padding = new System.Windows.Forms.Padding(5);
            this.入库记录.Size = new System.Drawing.Size(786, 582);
            this.入库记录.TabIndex = 17;
            this.入库记录.TabItemImage = null;
            this.入库记录.Text = "入库记录";
            // 
            // gd_jinReport
            // 
            this.gd_jinReport.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd_jinReport.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_jinReport.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_jinReport.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.BackPageButton.IsPureColor = true;
            this.gd_jinReport.BackPageButton.Location = new System.Drawing.Point(620, 4);
            this.gd_jinReport.BackPageButton.Name = "BtnBackPage";
            this.gd_jinReport.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_jinReport.BackPageButton.Radius = 0;
            this.gd_jinReport.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_jinReport.BackPageButton.Text = "上一页";
            this.gd_jinReport.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_jinReport.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_jinReport.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_jinReport.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_jinReport.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_jinReport.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_jinReport.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_jinReport.ColumnHeaderBrush = this.bh1;
            this.gd_jinReport.ColumnHeaderHoverBrush = this.bh2;
            this.gd_jinReport.ColumnHeaderPressBrush = this.bh2;
            this.gd_jinReport.ColumnHeight = 40;
            this.gd_jinReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd_jinReport.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd_jinReport.EnabledOrder = false;
            this.gd_jinReport.EnablePage = false;
            this.gd_jinReport.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_jinReport.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_jinReport.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.FirstPageButton.IsPureColor = true;
            this.gd_jinReport.FirstPageButton.Location = new System.Drawing.Point(572, 4);
            this.gd_jinReport.FirstPageButton.Name = "BtnFistPage";
            this.gd_jinReport.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_jinReport.FirstPageButton.Radius = 0;
            this.gd_jinReport.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_jinReport.FirstPageButton.Text = "首页";
            this.gd_jinReport.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_jinReport.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_jinReport.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_jinReport.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd_jinReport.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_jinReport.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.GoPageButton.IsPureColor = true;
            this.gd_jinReport.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd_jinReport.GoPageButton.Name = "BtnGoPage";
            this.gd_jinReport.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_jinReport.GoPageButton.Radius = 0;
            this.gd_jinReport.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_jinReport.GoPageButton.Text = "跳转";
            this.gd_jinReport.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_jinReport.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_jinReport.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_jinReport.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.gd_jinReport.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd_jinReport.HScrollBar.AutoSize = false;
            this.gd_jinReport.HScrollBar.Fillet = true;
            this.gd_jinReport.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.HScrollBar.Location = new System.Drawing.Point(0, 523);
            this.gd_jinReport.HScrollBar.Maximum = 17;
            this.gd_jinReport.HScrollBar.Name = "";
            this.gd_jinReport.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd_jinReport.HScrollBar.ScrollBarLenght = 728;
            this.gd_jinReport.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_jinReport.HScrollBar.Size = new System.Drawing.Size(776, 12);
            this.gd_jinReport.HScrollBar.Visible = false;
            this.gd_jinReport.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_jinReport.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_jinReport.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.LastPageButton.IsPureColor = true;
            this.gd_jinReport.LastPageButton.Location = new System.Drawing.Point(728, 4);
            this.gd_jinReport.LastPageButton.Name = "BtnLastPage";
            this.gd_jinReport.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_jinReport.LastPageButton.Radius = 0;
            this.gd_jinReport.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_jinReport.LastPageButton.Text = "末页";
            this.gd_jinReport.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_jinReport.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_jinReport.Location = new System.Drawing.Point(5, 93);
            this.gd_jinReport.Name = "gd_jinReport";
            this.gd_jinReport.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_jinReport.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_jinReport.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_jinReport.NextPageButton.IsPureColor = true;
            this.gd_jinReport.NextPageButton.Location = new System.Drawing.Point(674, 4);
            this.gd_jinReport.NextPageButton.Name = "BtnNextPage";
            this.gd_jinReport.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_jinReport.NextPageButton.Radius = 0;
            this.gd_jinReport.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_jinReport.NextPageButton.Text = "下一页";
            this.gd_jinReport.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_jinReport.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_jinReport.RowHeight = 40;
            this.gd_jinReport.SelectedItem = null;
            this.gd_jinReport.Size = new System.Drawing.Size(776, 362);
            this.gd_jinReport.TabIndex = 32;
            this.gd_jinReport.TabStop = false;
            this.gd_jinReport.Text = "dSkinGridList1";
            this.gd_jinReport.VScrollBar.AutoSize = false;
            this.gd_jinReport.VScrollBar.BitmapCache = true;
            this.gd_jinReport.VScrollBar.Fillet = true;
            this.gd_jinReport.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_jinReport.VScrollBar.LargeChange = 1000;
            this.gd_jinReport.VScrollBar.Location = new System.Drawing.Point(763, 1);
            this.gd_jinReport.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd_jinReport.VScrollBar.Maximum = 10000;
            this.gd_jinReport.VScrollBar.Name = "";
            this.gd_jinReport.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_jinReport.VScrollBar.Size = new System.Drawing.Size(12, 319);
            this.gd_jinReport.VScrollBar.SmallChange = 500;
            this.gd_jinReport.VScrollBar.Visible = false;
            // 
            // dSkinPanel39
            // 
            this.dSkinPanel39.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.dSkinPanel39.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel39.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel39.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel39.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel39.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel39.Controls.Add(this.lab_jinReport);
            this.dSkinPanel39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel39.Location = new System.Drawing.Point(5, 455);
            this.dSkinPanel39.Name = "dSkinPanel39";
            this.dSkinPanel39.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel39.RightBottom")));
            this.dSkinPanel39.Size = new System.Drawing.Size(776, 60);
            this.dSkinPanel39.TabIndex = 31;
            this.dSkinPanel39.Text = "dSkinPanel1";
            // 
            // lab_jinReport
            // 
            this.lab_jinReport.AutoSize = false;
            this.lab_jinReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_jinReport.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_jinReport.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
            this.lab_jinReport.Location = new System.Drawing.Point(0, 0);
            this.lab_jinReport.Name = "lab_jinReport";
            this.lab_jinReport.Size = new System.Drawing.Size(776, 60);
            this.lab_jinReport.TabIndex = 0;
            this.lab_jinReport.Text = "充值总计：0元";
            this.lab_jinReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_jinReport.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            // 
            // dSkinPanel41
            // 
            this.dSkinPanel41.AutoScroll = true;
            this.dSkinPanel41.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel41.Controls.Add(this.llab_week);
            this.dSkinPanel41.Controls.Add(this.dSkinLabel46);
            this.dSkinPanel41.Controls.Add(this.llab_year);
            this.dSkinPanel41.Controls.Add(this.llab_mon);
            this.dSkinPanel41.Controls.Add(this.llab_day);
            this.dSkinPanel41.Controls.Add(this.cb_jinReport_ghs);
            this.dSkinPanel41.Controls.Add(this.tb_jinReport_tm);
            this.dSkinPanel41.Controls.Add(this.dSkinLabel43);
            this.dSkinPanel41.Controls.Add(this.dtp_jinReport_end);
            this.dSkinPanel41.Controls.Add(this.dtp_jinReport_start);
            this.dSkinPanel41.Controls.Add(this.btn_jinReport);
            this.dSkinPanel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel41.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel41.Name = "dSkinPanel41";
            this.dSkinPanel41.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel41.RightBottom")));
            this.dSkinPanel41.Size = new System.Drawing.Size(776, 88);
            this.dSkinPanel41.TabIndex = 29;
            this.dSkinPanel41.Text = "dSkinPanel41";
            // 
            // llab_week
            // 
            this.llab_week.AutoSize = true;
            this.llab_week.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llab_week.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llab_week.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llab_week.Location = new System.Drawing.Point(377, 15);
            this.llab_week.Name = "llab_week";
            this.llab_week.Size = new System.Drawing.Size(35, 14);
            this.llab_week.TabIndex = 33;
            this.llab_week.TabStop = true;
            this.llab_week.Text = "一周";
            this.llab_week.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llab_week.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llab_week.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab_week_LinkClicked);
            // 
            // dSkinLabel46
            // 
            this.dSkinLabel46.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel46.Location = new System.Drawing.Point(144, 52);
            this.dSkinLabel46.Name = "dSkinLabel46";
            this.dSkinLabel46.Size = new System.Drawing.Size(34, 18);
            this.dSkinLabel46.TabIndex = 32;
            this.dSkinLabel46.Text = "条码";
            // 
            // llab_year
            // 
            this.llab_year.AutoSize = true;
            this.llab_year.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llab_year.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llab_year.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llab_year.Location = new System.Drawing.Point(459, 15);
            this.llab_year.Name = "llab_year";
            this.llab_year.Size = new System.Drawing.Size(35, 14);
            this.llab_year.TabIndex = 29;
            this.llab_year.TabStop = true;
            this.llab_year.Text = "一年";
            this.llab_year.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llab_year.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llab_year.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab_year_LinkClicked);
            // 
            // llab_mon
            // 
            this.llab_mon.AutoSize = true;
            this.llab_mon.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llab_mon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llab_mon.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llab_mon.Location = new System.Drawing.Point(418, 15);
            this.llab_mon.Name = "llab_mon";
            this.llab_mon.Size = new System.Drawing.Size(35, 14);
            this.llab_mon.TabIndex = 28;
            this.llab_mon.TabStop = true;
            this.llab_mon.Text = "一月";
            this.llab_mon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llab_mon.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llab_mon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab_mon_LinkClicked);
            // 
            // llab_day
            // 
            this.llab_day.AutoSize = true;
            this.llab_day.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llab_day.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llab_day.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llab_day.Location = new System.Drawing.Point(336, 15);
            this.llab_day.Name = "llab_day";
            this.llab_day.Size = new System.Drawing.Size(35, 14);
            this.llab_day.TabIndex = 26;
            this.llab_day.TabStop = true;
            this.llab_day.Text = "一天";
            this.llab_day.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llab_day.VisitedLinkColor = System.Drawing.Color.Blue;
            this.llab_day.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llab_day_LinkClicked);
            // 
            // cb_jinReport_ghs
            // 
            this.cb_jinReport_ghs.AdaptImage = true;
            this.cb_jinReport_ghs.AutoDrawSelecedItem = true;
            this.cb_jinReport_ghs.BaseColor = System.Drawing.Color.White;
            this.cb_jinReport_ghs.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_jinReport_ghs.ButtonBorderWidth = 1;
            this.cb_jinReport_ghs.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cb_jinReport_ghs.HoverColor = System.Drawing.Color.Empty;
            this.cb_jinReport_ghs.HoverImage = null;
            this.cb_jinReport_ghs.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cb_jinReport_ghs.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cb_jinReport_ghs.InnerListBox.Name = "";
            this.cb_jinReport_ghs.InnerListBox.ScrollBarWidth = 12;
            this.cb_jinReport_ghs.InnerListBox.TabIndex = 0;
            this.cb_jinReport_ghs.InnerListBox.Value = 0D;
            this.cb_jinReport_ghs.IsDrawText = false;
            this.cb_jinReport_ghs.IsPureColor = true;
            this.cb_jinReport_ghs.ItemHoverBackColor = System.Drawing.Color.MistyRose;
            this.cb_jinReport_ghs.Location = new System.Drawing.Point(3, 47);
            this.cb_jinReport_ghs.Name = "cb_jinReport_ghs";
            this.cb_jinReport_ghs.NormalImage = null;
            this.cb_jinReport_ghs.PaddingLeft = 2;
            this.cb_jinReport_ghs.PressColor = System.Drawing.Color.Empty;
            this.cb_jinReport_ghs.PressedImage = null;
            this.cb_jinReport_ghs.Radius = 0;
            this.cb_jinReport_ghs.SelectedIndex = -1;
            this.cb_jinReport_ghs.ShowArrow = true;
            this.cb_jinReport_ghs.ShowButtonBorder = true;
            this.cb_jinReport_ghs.Size = new System.Drawing.Size(129, 27);
            this.cb_jinReport_ghs.TabIndex = 13;
            this.cb_jinReport_ghs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_jinReport_ghs.TextPadding = 3;
            this.cb_jinReport_ghs.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cb_jinReport_ghs.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cb_jinReport_ghs.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cb_jinReport_ghs.ToolStripDropDown.Name = "";
            this.cb_jinReport_ghs.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cb_jinReport_ghs.ToolStripDropDown.Resizable = false;
            this.cb_jinReport_ghs.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.cb_jinReport_ghs.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cb_jinReport_ghs.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cb_jinReport_ghs.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomLeft;
            // 
            // tb_jinReport_tm
            // 
            this.tb_jinReport_tm.BitmapCache = false;
            this.tb_jinReport_tm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_jinReport_tm.Location = new System.Drawing.Point(184, 47);
            this.tb_jinReport_tm.Name = "tb_jinReport_tm";
            this.tb_jinReport_tm.Size = new System.Drawing.Size(130, 26);
            this.tb_jinReport_tm.TabIndex = 12;
            this.tb_jinReport_tm.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_jinReport_tm.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_jinReport_tm.WaterText = "商品条码";
            this.tb_jinReport_tm.WaterTextOffset = new System.Drawing.Point(5, 7);
            this.tb_jinReport_tm.WordWrap = false;
            this.tb_jinReport_tm.TextChanged += new System.EventHandler(this.dSkinTextBox1_TextChanged);
            this.tb_jinReport_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_jinReport_tm_KeyDown);
            this.tb_jinReport_tm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_jinReport_tm_KeyPress);
            // 
            // dSkinLabel43
            // 
            this.dSkinLabel43.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel43.Location = new System.Drawing.Point(158, 15);
            this.dSkinLabel43.Name = "dSkinLabel43";
            this.dSkinLabel43.Size = new System.Drawing.Size(20, 18);
            this.dSkinLabel43.TabIndex = 11;
            this.dSkinLabel43.Text = "至";
            // 
            // dtp_jinReport_end
            // 
            this.dtp_jinReport_end.BorderNormalColor = System.Drawing.Color.Silver;
            this.dtp_jinReport_end.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_jinReport_end.Location = new System.Drawing.Point(184, 10);
            this.dtp_jinReport_end.Name = "dtp_jinReport_end";
            this.dtp_jinReport_end.Size = new System.Drawing.Size(130, 26);
            this.dtp_jinReport_end.TabIndex = 10;
            // 
            // dtp_jinReport_start
            // 
            this.dtp_jinReport_start.BorderNormalColor = System.Drawing.Color.Silver;
            this.dtp_jinReport_start.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_jinReport_start.Location = new System.Drawing.Point(3, 10);
            this.dtp_jinReport_start.Name = "dtp_jinReport_start";
            this.dtp_jinReport_start.Size = new System.Drawing.Size(130, 26);
            this.dtp_jinReport_start.TabIndex = 5;
            // 
            // btn_jinReport
            // 
            this.btn_jinReport.AdaptImage = true;
            this.btn_jinReport.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_jinReport.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_jinReport.ButtonBorderWidth = 1;
            this.btn_jinReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_jinReport.ForeColor = System.Drawing.Color.White;
            this.btn_jinReport.HoverColor = System.Drawing.Color.Empty;
            this.btn_jinReport.HoverImage = null;
            this.btn_jinReport.IsPureColor = true;
            this.btn_jinReport.Location = new System.Drawing.Point(339, 47);
            this.btn_jinReport.Name = "btn_jinReport";
            this.btn_jinReport.NormalImage = null;
            this.btn_jinReport.PressColor = System.Drawing.Color.Empty;
            this.btn_jinReport.PressedImage = null;
            this.btn_jinReport.Radius = 0;
            this.btn_jinReport.ShowButtonBorder = true;
            this.btn_jinReport.Size = new System.Drawing.Size(155, 26);
            this.btn_jinReport.TabIndex = 4;
            this.btn_jinReport.Text = "查看报表";
            this.btn_jinReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_jinReport.TextPadding = 0;
            this.btn_jinReport.Click += new System.EventHandler(this.btn_jinReport_Click);
            // 
            // dSkinPanel42
            // 
            this.dSkinPanel42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel42.Borders.AllColor = System.Drawing.Color.Silver;
            this.dSkinPanel42.Borders.BottomColor = System.Drawing.Color.Silver;
            this.dSkinPanel42.Borders.LeftColor = System.Drawing.Color.Silver;
            this.dSkinPanel42.Borders.RightColor = System.Drawing.Color.Silver;
            this.dSkinPanel42.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel42.Controls.Add(this.btn_jinReport_output);
            this.dSkinPanel42.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel42.Location = new System.Drawing.Point(5, 515);
            this.dSkinPanel42.Name = "dSkinPanel42";
            this.dSkinPanel42.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel42.RightBottom")));
            this.dSkinPanel42.Size = new System.Drawing.Size(776, 62);
            this.dSkinPanel42.TabIndex = 30;
            this.dSkinPanel42.Text = "dSkinPanel39f";
            // 
            // btn_jinReport_output
            // 
            this.btn_jinReport_output.AdaptImage = true;
            this.btn_jinReport_output.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_jinReport_output.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_jinReport_output.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_jinReport_output.ButtonBorderWidth = 1;
            this.btn_jinReport_output.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_jinReport_output.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_jinReport_output.ForeColor = System.Drawing.Color.White;
            this.btn_jinReport_output.HoverColor = System.Drawing.Color.Empty;
            this.btn_jinReport_output.HoverImage = null;
            this.btn_jinReport_output.IsPureColor = true;
            this.btn_jinReport_output.Location = new System.Drawing.Point(659, 19);
            this.btn_jinReport_output.Name = "btn_jinReport_output";
            this.btn_jinReport_output.NormalImage = null;
            this.btn_jinReport_output.PressColor = System.Drawing.Color.Empty;
            this.btn_jinReport_output.PressedImage = null;
            this.btn_jinReport_output.Radius = 3;
            this.btn_jinReport_output.ShowButtonBorder = true;
            this.btn_jinReport_output.Size = new System.Drawing.Size(100, 30);
            this.btn_jinReport_output.TabIndex = 10;
            this.btn_jinReport_output.TabStop = false;
            this.btn_jinReport_output.Text = "导出报表";
            this.btn_jinReport_output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_jinReport_output.TextPadding = 0;
            this.btn_jinReport_output.Click += new System.EventHandler(this.btn_jinReport_output_Click);
            // 
            // 会员明细
            // 
            this.会员明细.AutoScroll = true;
            this.会员明细.BackColor = System.Drawing.Color.Transparent;
            this.会员明细.Controls.Add(this.gd_saleReport_userReport);
            this.会员明细.Controls.Add(this.dSkinPanel38);
            this.会员明细.Controls.Add(this.dSkinPanel40);
            this.会员明细.Controls.Add(this.pn_userReport);
            this.会员明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.会员明细.Location = new System.Drawing.Point(0, 30);
            this.会员明细.Name = "会员明细";
            this.会员明细.Padding = new System.Windows.Forms.Padding(5);
            this.会员明细.Size = new System.Drawing.Size(786, 582);
            this.会员明细.TabIndex = 16;
            this.会员明细.TabItemImage = null;
            this.会员明细.Text = "会员明细";
            // 
            // gd_saleReport_userReport
            // 
            this.gd_saleReport_userReport.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd_saleReport_userReport.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_saleReport_userReport.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_saleReport_userReport.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.BackPageButton.IsPureColor = true;
            this.gd_saleReport_userReport.BackPageButton.Location = new System.Drawing.Point(620, 4);
            this.gd_saleReport_userReport.BackPageButton.Name = "BtnBackPage";
            this.gd_saleReport_userReport.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_saleReport_userReport.BackPageButton.Radius = 0;
            this.gd_saleReport_userReport.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_saleReport_userReport.BackPageButton.Text = "上一页";
            this.gd_saleReport_userReport.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_saleReport_userReport.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_saleReport_userReport.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_saleReport_userReport.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_saleReport_userReport.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_saleReport_userReport.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_saleReport_userReport.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_saleReport_userReport.ColumnHeaderBrush = this.bh1;
            this.gd_saleReport_userReport.ColumnHeaderHoverBrush = this.bh2;
            this.gd_saleReport_userReport.ColumnHeaderPressBrush = this.bh2;
            this.gd_saleReport_userReport.ColumnHeight = 40;
            this.gd_saleReport_userReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd_saleReport_userReport.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd_saleReport_userReport.EnabledOrder = false;
            this.gd_saleReport_userReport.EnablePage = false;
            this.gd_saleReport_userReport.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_saleReport_userReport.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_saleReport_userReport.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.FirstPageButton.IsPureColor = true;
            this.gd_saleReport_userReport.FirstPageButton.Location = new System.Drawing.Point(572, 4);
            this.gd_saleReport_userReport.FirstPageButton.Name = "BtnFistPage";
            this.gd_saleReport_userReport.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_saleReport_userReport.FirstPageButton.Radius = 0;
            this.gd_saleReport_userReport.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_saleReport_userReport.FirstPageButton.Text = "首页";
            this.gd_saleReport_userReport.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_saleReport_userReport.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_saleReport_userReport.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_saleReport_userReport.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd_saleReport_userReport.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_saleReport_userReport.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.GoPageButton.IsPureColor = true;
            this.gd_saleReport_userReport.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd_saleReport_userReport.GoPageButton.Name = "BtnGoPage";
            this.gd_saleReport_userReport.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_saleReport_userReport.GoPageButton.Radius = 0;
            this.gd_saleReport_userReport.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_saleReport_userReport.GoPageButton.Text = "跳转";
            this.gd_saleReport_userReport.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_saleReport_userReport.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_saleReport_userReport.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_saleReport_userReport.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.gd_saleReport_userReport.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd_saleReport_userReport.HScrollBar.AutoSize = false;
            this.gd_saleReport_userReport.HScrollBar.Fillet = true;
            this.gd_saleReport_userReport.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.HScrollBar.Location = new System.Drawing.Point(0, 523);
            this.gd_saleReport_userReport.HScrollBar.Maximum = 17;
            this.gd_saleReport_userReport.HScrollBar.Name = "";
            this.gd_saleReport_userReport.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd_saleReport_userReport.HScrollBar.ScrollBarLenght = 728;
            this.gd_saleReport_userReport.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_saleReport_userReport.HScrollBar.Size = new System.Drawing.Size(776, 12);
            this.gd_saleReport_userReport.HScrollBar.Visible = false;
            this.gd_saleReport_userReport.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_saleReport_userReport.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_saleReport_userReport.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.LastPageButton.IsPureColor = true;
            this.gd_saleReport_userReport.LastPageButton.Location = new System.Drawing.Point(728, 4);
            this.gd_saleReport_userReport.LastPageButton.Name = "BtnLastPage";
            this.gd_saleReport_userReport.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_saleReport_userReport.LastPageButton.Radius = 0;
            this.gd_saleReport_userReport.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_saleReport_userReport.LastPageButton.Text = "末页";
            this.gd_saleReport_userReport.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_saleReport_userReport.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_saleReport_userReport.Location = new System.Drawing.Point(5, 80);
            this.gd_saleReport_userReport.Name = "gd_saleReport_userReport";
            this.gd_saleReport_userReport.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_saleReport_userReport.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_saleReport_userReport.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_saleReport_userReport.NextPageButton.IsPureColor = true;
            this.gd_saleReport_userReport.NextPageButton.Location = new System.Drawing.Point(674, 4);
            this.gd_saleReport_userReport.NextPageButton.Name = "BtnNextPage";
            this.gd_saleReport_userReport.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_saleReport_userReport.NextPageButton.Radius = 0;
            this.gd_saleReport_userReport.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_saleReport_userReport.NextPageButton.Text = "下一页";
            this.gd_saleReport_userReport.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_saleReport_userReport.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_saleReport_userReport.RowHeight = 40;
            this.gd_saleReport_userReport.SelectedItem = null;
            this.gd_saleReport_userReport.Size = new System.Drawing.Size(776, 375);
            this.gd_saleReport_userReport.TabIndex = 28;
            this.gd_saleReport_userReport.TabStop = false;
            this.gd_saleReport_userReport.Text = "dSkinGridList1";
            this.gd_saleReport_userReport.VScrollBar.AutoSize = false;
            this.gd_saleReport_userReport.VScrollBar.BitmapCache = true;
            this.gd_saleReport_userReport.VScrollBar.Fillet = true;
            this.gd_saleReport_userReport.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gd_saleReport_userReport.VScrollBar.LargeChange = 1000;
            this.gd_saleReport_userReport.VScrollBar.Location = new System.Drawing.Point(763, 1);
            this.gd_saleReport_userReport.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd_saleReport_userReport.VScrollBar.Maximum = 10000;
            this.gd_saleReport_userReport.VScrollBar.Name = "";
            this.gd_saleReport_userReport.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_saleReport_userReport.VScrollBar.Size = new System.Drawing.Size(12, 332);
            this.gd_saleReport_userReport.VScrollBar.SmallChange = 500;
            this.gd_saleReport_userReport.VScrollBar.Visible = false;
            this.gd_saleReport_userReport.ItemClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd_saleReport_userReport_ItemClick);
            // 
            // dSkinPanel38
            // 
            this.dSkinPanel38.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.dSkinPanel38.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel38.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel38.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel38.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel38.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.dSkinPanel38.Controls.Add(this.lab_userReport);
            this.dSkinPanel38.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel38.Location = new System.Drawing.Point(5, 455);
            this.dSkinPanel38.Name = "dSkinPanel38";
            this.dSkinPanel38.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel38.RightBottom")));
            this.dSkinPanel38.Size = new System.Drawing.Size(776, 60);
            this.dSkinPanel38.TabIndex = 27;
            this.dSkinPanel38.Text = "dSkinPanel1";
            // 
            // lab_userReport
            // 
            this.lab_userReport.AutoSize = false;
            this.lab_userReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_userReport.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_userReport.ForeColor = System.Drawing.Color.FromArgb(0, 152, 203);
            this.lab_userReport.Location = new System.Drawing.Point(0, 0);
            this.lab_userReport.Name = "lab_userReport";
            this.lab_userReport.Size = new System.Drawing.Size(776, 60);
            this.lab_userReport.TabIndex = 0;
            this.lab_userReport.Text = "充值总计：0元";
            this.lab_userReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_userReport.TextInnerPadding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            // 
            // dSkinPanel40
            // 
            this.dSkinPanel40.AutoScroll = true;
            this.dSkinPanel40.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel40.Controls.Add(this.linkLabel3);
            this.dSkinPanel40.Controls.Add(this.linkLabel4);
            this.dSkinPanel40.Controls.Add(this.linkLabel5);
            this.dSkinPanel40.Controls.Add(this.linkLabel6);
            this.dSkinPanel40.Controls.Add(this.cb_sale_userReport_cashier);
            this.dSkinPanel40.Controls.Add(this.tb_saleReport_userReport);
            this.dSkinPanel40.Controls.Add(this.dSkinLabel42);
            this.dSkinPanel40.Controls.Add(this.dtp_saleReport_userReport_end);
            this.dSkinPanel40.Controls.Add(this.cb_sale_userReport_type);
            this.dSkinPanel40.Controls.Add(this.dtp_saleReport_userReport_start);
            this.dSkinPanel40.Controls.Add(this.btn_saleReport_userReport);
            this.dSkinPanel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel40.Location = new System.Drawing.Point(5, 5);
            this.dSkinPanel40.Name = "dSkinPanel40";
            this.dSkinPanel40.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel40.RightBottom")));
            this.dSkinPanel40.Size = new System.Drawing.Size(776, 75);
            this.dSkinPanel40.TabIndex = 25;
            this.dSkinPanel40.Text = "dSkinPanel40";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel3.Location = new System.Drawing.Point(417, 14);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(35, 14);
            this.linkLabel3.TabIndex = 37;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "一周";
            this.linkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel3.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel4.Location = new System.Drawing.Point(499, 14);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(35, 14);
            this.linkLabel4.TabIndex = 36;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "一年";
            this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel4.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel5.Location = new System.Drawing.Point(458, 14);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(35, 14);
            this.linkLabel5.TabIndex = 35;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "一月";
            this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel5.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel6.Location = new System.Drawing.Point(376, 14);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(35, 14);
            this.linkLabel6.TabIndex = 34;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "一天";
            this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel6.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // cb_sale_userReport_cashier
            // 
            this.cb_sale_userReport_cashier.AdaptImage = true;
            this.cb_sale_userReport_cashier.AutoDrawSelecedItem = true;
            this.cb_sale_userReport_cashier.BaseColor = System.Drawing.Color.White;
            this.cb_sale_userReport_cashier.ButtonBorderColor = System.Drawing.Color.Silver;
            this.cb_sale_userReport_cashier.ButtonBorderWidth = 1;
            this.cb_sale_userReport_cashier.DialogResult = System.Windows.Forms.DialogResult.None;
        }
    }
}
