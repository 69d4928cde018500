/*
 * Shows the points history of one member in a read-only grid dialog. The caller assigns User
 * before the form is shown. The Load event then passes that user's Userid to loadJfRecord, which
 * rebuilds the grid columns, fetches the rows through zSqlite and binds them. The dialog closes on
 * Escape or on the bottom button.
 */
namespace ixvotra
{
    using DSkin;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using ixvotra.data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class Form_User_Record : MyForm
    {
        private IContainer components = null;
        private DSkinLinearGradientBrush bh1;
        private DSkinLinearGradientBrush bh2;
        private DSkinButton btn_sure;
        private DSkinPanel dSkinPanel2;
        private DSkinGridList gd_sales;
        private ixvotra.data.SqlHepler zSqlite = new ixvotra.data.SqlHepler();
        /// <summary>
        /// Starts as an empty zUser, so User must be set before Load fires, because Load reads
        /// Userid from whatever object is held here.
        /// </summary>
        private ixvotra.data.zUser user = new ixvotra.data.zUser();
        internal ixvotra.data.zUser User
        {
            get
            {
                return this.user;
            }
            set
            {
                this.user = value;
            }
        }

        public Form_User_Record()
        {
            this.InitializeComponent();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            this.sure();
        }

        /// <summary>
        /// KeyPreview is set true in InitializeComponent, so the form sees Escape even while the
        /// grid has focus.
        /// </summary>
        private void Form_User_Record_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Runs once when the form is first shown, using the user assigned at that moment.
        /// </summary>
        private void Form_User_Record_Load(object sender, EventArgs e)
        {
            this.loadJfRecord(user.Userid);
        }

        private void loadJfRecord(string userid)
        {
            // Clearing first keeps repeated calls from stacking duplicate columns; each column
            // binds to a zJfItem property by the name in DataPropertyName.
            this.gd_sales.Columns.Clear();
            DSkinGridListColumn child = new DSkinGridListColumn();
            child.Item.Text = "ID";
            child.Item.Width = 60;
            child.DataPropertyName = "Id";
            this.gd_sales.Columns.Add(child);
            child = new DSkinGridListColumn();
            child.Item.Text = "会员ID";
            child.Item.Width = 100;
            child.DataPropertyName = "Userid";
            this.gd_sales.Columns.Add(child);
            child = new DSkinGridListColumn();
            child.Item.Text = "积分增减";
            child.Item.Width = 100;
            child.DataPropertyName = "Jf";
            this.gd_sales.Columns.Add(child);
            child = new DSkinGridListColumn();
            child.Item.Text = "原因";
            child.Item.Width = 100;
            child.DataPropertyName = "Type";
            this.gd_sales.Columns.Add(child);
            child = new DSkinGridListColumn();
            child.Item.Text = "备注";
            child.Item.Width = 200;
            child.DataPropertyName = "Bz";
            this.gd_sales.Columns.Add(child);
            child = new DSkinGridListColumn();
            child.Item.Text = "收银员";
            child.Item.Width = 100;
            child.DataPropertyName = "Cashier";
            this.gd_sales.Columns.Add(child);
            child = new DSkinGridListColumn();
            child.Item.Text = "日期";
            child.Item.Width = 100;
            child.DataPropertyName = "Cdate";
            this.gd_sales.Columns.Add(child);
            List<zJfItem> jfRecord = this.zSqlite.getJfRecord(userid);
            // Paging turns on only above 100 rows: 100 rows show in one list, while 101 rows
            // switch to pages.
            if (jfRecord.Count > 100)
            {
                this.gd_sales.EnablePage = true;
            }
            else
            {
                this.gd_sales.EnablePage = false;
            }
            this.gd_sales.DataSource = jfRecord;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DSkin.Controls.BlendColor color = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor color2 = new DSkin.Controls.BlendColor();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_User_Record));
            this.bh2 = new DSkinLinearGradientBrush();
            this.bh1 = new DSkinLinearGradientBrush();
            this.btn_sure = new DSkinButton();
            this.dSkinPanel2 = new DSkinPanel();
            this.gd_sales = new DSkinGridList();
            this.dSkinPanel2.SuspendLayout();
            ((ISupportInitialize)this.gd_sales).BeginInit();
            base.SuspendLayout();
            color.Color = Color.Transparent;
            color.Position = 1f;
            this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[] { color });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            color2.Color = Color.FromArgb(214, 232, 236);
            color2.Position = 1f;
            this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[] { color2 });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = Color.FromArgb(0xcb, 0x63, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(0xcb, 0x63, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.Cancel;
            this.btn_sure.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.HoverColor = Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(0x266, 0x11);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 3;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(120, 0x23);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            this.dSkinPanel2.BackColor = Color.WhiteSmoke;
            this.dSkinPanel2.Borders.AllWidth = 0;
            this.dSkinPanel2.Borders.BottomWidth = 0;
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = Color.Silver;
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = DockStyle.Bottom;
            this.dSkinPanel2.Location = new Point(4, 0x207);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = (Image)resources.GetObject("dSkinPanel2.RightBottom");
            this.dSkinPanel2.Size = new Size(0x2fa, 0x4a);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            this.gd_sales.BackColor = Color.FromArgb(0xff, 0xfc, 0xf5);
            this.gd_sales.BackPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd_sales.BackPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.BackPageButton.Cursor = Cursors.Hand;
            this.gd_sales.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.BackPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.BackPageButton.IsPureColor = true;
            this.gd_sales.BackPageButton.Location = new Point(0x25e, 4);
            this.gd_sales.BackPageButton.Name = "BtnBackPage";
            this.gd_sales.BackPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd_sales.BackPageButton.Radius = 0;
            this.gd_sales.BackPageButton.Size = new Size(50, 0x18);
            this.gd_sales.BackPageButton.Text = "上一页";
            this.gd_sales.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd_sales.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.Borders.AllColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd_sales.Borders.BottomColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd_sales.Borders.LeftColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd_sales.Borders.RightColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd_sales.Borders.TopColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd_sales.ColumnHeaderBrush = this.bh1;
            this.gd_sales.ColumnHeaderHoverBrush = this.bh2;
            this.gd_sales.ColumnHeaderPressBrush = this.bh2;
            this.gd_sales.ColumnHeight = 40;
            this.gd_sales.Dock = DockStyle.Fill;
            this.gd_sales.DoubleItemsBackColor = Color.FromArgb(0xfb, 0xf8, 0xf3);
            this.gd_sales.EnabledOrder = false;
            this.gd_sales.EnablePage = false;
            this.gd_sales.FirstPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd_sales.FirstPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.FirstPageButton.Cursor = Cursors.Hand;
            this.gd_sales.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.FirstPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.FirstPageButton.IsPureColor = true;
            this.gd_sales.FirstPageButton.Location = new Point(0x22e, 4);
            this.gd_sales.FirstPageButton.Name = "BtnFistPage";
            this.gd_sales.FirstPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd_sales.FirstPageButton.Radius = 0;
            this.gd_sales.FirstPageButton.Size = new Size(0x2c, 0x18);
            this.gd_sales.FirstPageButton.Text = "首页";
            this.gd_sales.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd_sales.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.GoPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd_sales.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
            this.gd_sales.GoPageButton.Cursor = Cursors.Hand;
            this.gd_sales.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.GoPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.GoPageButton.IsPureColor = true;
            this.gd_sales.GoPageButton.Location = new Point(290, 4);
            this.gd_sales.GoPageButton.Name = "BtnGoPage";
            this.gd_sales.GoPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd_sales.GoPageButton.Radius = 0;
            this.gd_sales.GoPageButton.Size = new Size(0x2c, 0x18);
            this.gd_sales.GoPageButton.Text = "跳转";
            this.gd_sales.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd_sales.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.GridLineColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd_sales.HeaderFont = new Font("微软雅黑", 9f);
            this.gd_sales.HeaderForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.gd_sales.HScrollBar.AutoSize = false;
            this.gd_sales.HScrollBar.Fillet = true;
            this.gd_sales.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.HScrollBar.Location = new Point(0, 0x20b);
            this.gd_sales.HScrollBar.Maximum = 0x11;
            this.gd_sales.HScrollBar.Name = "";
            this.gd_sales.HScrollBar.Orientation = Orientation.Horizontal;
            this.gd_sales.HScrollBar.ScrollBarLenght = 0x2d8;
            this.gd_sales.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd_sales.HScrollBar.Size = new Size(0x2fa, 12);
            this.gd_sales.HScrollBar.Visible = false;
            this.gd_sales.LastPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd_sales.LastPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.LastPageButton.Cursor = Cursors.Hand;
            this.gd_sales.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.LastPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.LastPageButton.IsPureColor = true;
            this.gd_sales.LastPageButton.Location = new Point(0x2ca, 4);
            this.gd_sales.LastPageButton.Name = "BtnLastPage";
            this.gd_sales.LastPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd_sales.LastPageButton.Radius = 0;
            this.gd_sales.LastPageButton.Size = new Size(0x2c, 0x18);
            this.gd_sales.LastPageButton.Text = "末页";
            this.gd_sales.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd_sales.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.Location = new Point(4, 0x2c);
            this.gd_sales.Name = "gd_sales";
            this.gd_sales.NextPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd_sales.NextPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.NextPageButton.Cursor = Cursors.Hand;
            this.gd_sales.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.NextPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd_sales.NextPageButton.IsPureColor = true;
            this.gd_sales.NextPageButton.Location = new Point(660, 4);
            this.gd_sales.NextPageButton.Name = "BtnNextPage";
            this.gd_sales.NextPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd_sales.NextPageButton.Radius = 0;
            this.gd_sales.NextPageButton.Size = new Size(50, 0x18);
            this.gd_sales.NextPageButton.Text = "下一页";
            this.gd_sales.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd_sales.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd_sales.RowHeight = 40;
            this.gd_sales.SelectedItem = null;
            this.gd_sales.Size = new Size(0x2fa, 0x1db);
            this.gd_sales.TabIndex = 0x11;
            this.gd_sales.TabStop = false;
            this.gd_sales.Text = "dSkinGridList1";
            this.gd_sales.VScrollBar.AutoSize = false;
            this.gd_sales.VScrollBar.BitmapCache = true;
            this.gd_sales.VScrollBar.Fillet = true;
            this.gd_sales.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd_sales.VScrollBar.LargeChange = 0x3e8;
            this.gd_sales.VScrollBar.Location = new Point(0x2ed, 1);
            this.gd_sales.VScrollBar.Margin = new Padding(1);
            this.gd_sales.VScrollBar.Maximum = 0x2710;
            this.gd_sales.VScrollBar.Name = "";
            this.gd_sales.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd_sales.VScrollBar.Size = new Size(12, 400);
            this.gd_sales.VScrollBar.SmallChange = 500;
            this.gd_sales.VScrollBar.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.BorderColor = Color.FromArgb(0, 0x99, 0xcb);
            base.BorderWidth = 5;
            base.CanResize = false;
            base.CaptionBackColors = new Color[] { Color.FromArgb(0, 0x99, 0xcb) };
            base.CaptionCenter = true;
            base.CaptionColor = Color.White;
            base.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold);
            base.CaptionHeight = 40;
            base.CaptionOffset = new Point(30, 5);
            base.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            base.ClientSize = new Size(770, 0x255);
            base.CloseBox.NormalColor = Color.White;
            base.Controls.Add(this.gd_sales);
            base.Controls.Add(this.dSkinPanel2);
            base.DoubleClickMaximized = false;
            base.DrawIcon = false;
            base.EnableAnimation = false;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_User_Record";
            base.Radius = 10;
            base.ShadowColor = Color.DimGray;
            base.ShadowWidth = 3;
            base.ShowShadow = true;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "积分明细";
            base.TopMost = true;
            base.Load += new EventHandler(this.Form_User_Record_Load);
            base.KeyDown += new KeyEventHandler(this.Form_User_Record_KeyDown);
            this.dSkinPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.gd_sales).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shared close path for the button; since btn_sure has DialogResult Cancel, a modal caller
        /// receives Cancel.
        /// </summary>
        private void sure()
        {
            base.Close();
        }
    }
}
