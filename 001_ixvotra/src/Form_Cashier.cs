/*
 * Shows cashier accounts of one type in a grid and lets the user add, edit or delete them from a
 * context menu or the bottom buttons. setGridList re-queries the database and rebuilds the grid.
 * It runs on load and again after every add, edit or delete, so the grid matches the stored rows.
 * Edit and delete take the user id from the first cell of the selected row. The buttons only
 * forward to the menu handlers.
 */
using ixvotra.data;
using ixvotra.tool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;

namespace ixvotra
{
    public class Form_Cashier : MyForm
    {
        /// <summary>
        /// Database helper used for every read and for the delete statement.
        /// </summary>
        private SqlHepler zSqlite = new SqlHepler();

        /// <summary>
        /// Rows from the latest query, bound as the grid's data source and replaced on each
        /// refresh.
        /// </summary>
        private List<zUser> data;

        private IContainer components = null;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem tsm_del;

        private DSkinLinearGradientBrush bh1;

        private DSkinLinearGradientBrush bh2;

        private DSkinPanel dSkinPanel1;

        private DSkinButton btn_del;

        private DSkinButton btn_edit;

        private DSkinGridList gd;

        private ToolStripMenuItem tsm_add;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem tsm_edit;

        private ToolStripSeparator toolStripSeparator2;

        private DSkinButton btn_sure;

        public Form_Cashier()
        {
            this.InitializeComponent();
        }

        private void Form_Cashier_Load(object sender, EventArgs e)
        {
            this.setGridList();
        }

        private void setGridList()
        {
            this.data = this.zSqlite.getUserList("select * from cashier where type ='前台收银'");
            this.gd.ColumnHeaderBrush = this.bh1;
            this.gd.ColumnHeaderHoverBrush = this.bh2;
            this.gd.ColumnHeaderPressBrush = this.bh2;
            // Clearing first lets this method be called repeatedly; without it each refresh would
            // append another four columns.
            this.gd.Columns.Clear();
            DSkinGridListColumn column = new DSkinGridListColumn();
            column.Name = "用户帐号";
            column.Width = 100;
            // This column must stay first: the edit and delete handlers read Cells[0] as the user
            // id.
            column.DataPropertyName = "Userid";
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Type";
            column.Name = "用户权根";
            column.Width = 100;
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Name";
            column.Name = "姓名";
            column.Width = 100;
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Phone";
            column.Name = "电话";
            column.Width = 150;
            this.gd.Columns.Add(column);
            this.gd.DataSource = this.data;
            this.gd.Focus();
        }

        private void gd_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
        }

        private void tsm_add_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the add dialog closes, so the refresh that follows sees any
            // row it inserted.
            new Form_Cashier_Add().ShowDialog();
            this.setGridList();
        }

        private void tsm_edit_Click(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, which falls through to the prompt at the
            // end.
            int selectedIndex = zTool.getGdSeleted(this.gd);
            if (selectedIndex >= 0)
            {
                string userid = this.gd.Rows[selectedIndex].Cells[0].Text;
                zUser cashier = this.zSqlite.getCashier(userid);
                // An empty Userid on the returned user is treated as "not found", and the error
                // message is shown instead of the edit dialog.
                if (cashier.Userid != "")
                {
                    new Form_Cashier_Edit
                    {
                        User = cashier
                    }.ShowDialog();
                    this.setGridList();
                    return;
                }
                zTool.msg("系统错误，没有找到该用记信息！", false);
                return;
            }

            zTool.msg("请先选择一个帐号！", false);
        }

        private void tsm_del_Click(object sender, EventArgs e)
        {
            int selectedIndex = zTool.getGdSeleted(this.gd);
            if (selectedIndex >= 0)
            {
                string userid = this.gd.Rows[selectedIndex].Cells[0].Text;
                // The account of the currently logged-in cashier cannot be deleted; it gets a
                // message instead.
                if (userid != info.loginCashier.Userid)
                {
                    // Single quotes are doubled so the id stays inside the SQL string literal,
                    // e.g. ab'c becomes 'ab''c'; a null id becomes an empty string.
                    this.zSqlite.doSql("delete from cashier where userid = '" + (userid ?? "").Replace("'", "''") + "'");
                    this.setGridList();
                    return;
                }
                zTool.msg("“" + info.loginCashier.Userid + "”不能删除！", false);
                return;
            }

            zTool.msg("请先选择一个帐号！", false);
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // Null sender and args are passed because the menu handlers never read them.
            this.tsm_add_Click(null, null);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            this.tsm_edit_Click(null, null);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            this.tsm_del_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            BlendColor blendColor = new BlendColor();
            BlendColor blendColor2 = new BlendColor();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_Cashier));
            this.bh1 = new DSkinLinearGradientBrush();
            this.bh2 = new DSkinLinearGradientBrush();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsm_add = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsm_edit = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsm_del = new ToolStripMenuItem();
            this.dSkinPanel1 = new DSkinPanel();
            this.btn_sure = new DSkinButton();
            this.btn_del = new DSkinButton();
            this.btn_edit = new DSkinButton();
            this.gd = new DSkinGridList();
            this.contextMenuStrip1.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            ((ISupportInitialize)this.gd).BeginInit();
            base.SuspendLayout();
            blendColor.Color = Color.FromArgb(214, 232, 236);
            blendColor.Position = 1f;
            this.bh1.Colors.AddRange(new BlendColor[]
            {
                blendColor
            });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            blendColor2.Color = Color.Transparent;
            blendColor2.Position = 1f;
            this.bh2.Colors.AddRange(new BlendColor[]
            {
                blendColor2
            });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.contextMenuStrip1.BackColor = SystemColors.Menu;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.tsm_add,
                this.toolStripSeparator1,
                this.tsm_edit,
                this.toolStripSeparator2,
                this.tsm_del
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(101, 82);
            this.tsm_add.Name = "tsm_add";
            this.tsm_add.Size = new Size(100, 22);
            this.tsm_add.Text = "新增";
            this.tsm_add.Click += new EventHandler(this.tsm_add_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(97, 6);
            this.tsm_edit.Name = "tsm_edit";
            this.tsm_edit.Size = new Size(100, 22);
            this.tsm_edit.Text = "修改";
            this.tsm_edit.Click += new EventHandler(this.tsm_edit_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(97, 6);
            this.tsm_del.Name = "tsm_del";
            this.tsm_del.Size = new Size(100, 22);
            this.tsm_del.Text = "删除";
            this.tsm_del.Click += new EventHandler(this.tsm_del_Click);
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Controls.Add(this.btn_del);
            this.dSkinPanel1.Controls.Add(this.btn_edit);
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Location = new Point(4, 276);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(452, 60);
            this.dSkinPanel1.TabIndex = 12;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.None;
            this.btn_sure.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.HoverColor = Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(153, 14);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(90, 35);
            this.btn_sure.TabIndex = 14;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "新增";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            this.btn_del.AdaptImage = true;
            this.btn_del.BaseColor = Color.FromArgb(166, 159, 135);
            this.btn_del.ButtonBorderColor = Color.FromArgb(166, 159, 135);
            this.btn_del.ButtonBorderWidth = 1;
            this.btn_del.DialogResult = DialogResult.None;
            this.btn_del.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_del.ForeColor = Color.White;
            this.btn_del.HoverColor = Color.Empty;
            this.btn_del.HoverImage = null;
            this.btn_del.IsPureColor = true;
            this.btn_del.Location = new Point(345, 14);
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = null;
            this.btn_del.PressColor = Color.Empty;
            this.btn_del.PressedImage = null;
            this.btn_del.Radius = 10;
            this.btn_del.ShowButtonBorder = true;
            this.btn_del.Size = new Size(90, 35);
            this.btn_del.TabIndex = 13;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "删除";
            this.btn_del.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_del.TextPadding = 0;
            this.btn_del.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_del.Click += new EventHandler(this.btn_del_Click);
            this.btn_edit.AdaptImage = true;
            this.btn_edit.BaseColor = Color.FromArgb(95, 179, 179);
            this.btn_edit.ButtonBorderColor = Color.FromArgb(95, 179, 179);
            this.btn_edit.ButtonBorderWidth = 1;
            this.btn_edit.DialogResult = DialogResult.None;
            this.btn_edit.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_edit.ForeColor = Color.White;
            this.btn_edit.HoverColor = Color.Empty;
            this.btn_edit.HoverImage = null;
            this.btn_edit.IsPureColor = true;
            this.btn_edit.Location = new Point(249, 14);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = null;
            this.btn_edit.PressColor = Color.Empty;
            this.btn_edit.PressedImage = null;
            this.btn_edit.Radius = 10;
            this.btn_edit.ShowButtonBorder = true;
            this.btn_edit.Size = new Size(90, 35);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.TabStop = false;
            this.btn_edit.Text = "修改";
            this.btn_edit.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_edit.TextPadding = 0;
            this.btn_edit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            this.gd.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.Cursor = Cursors.Hand;
            this.gd.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.IsPureColor = true;
            this.gd.BackPageButton.Location = new Point(386, 4);
            this.gd.BackPageButton.Name = "BtnBackPage";
            this.gd.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.BackPageButton.Radius = 0;
            this.gd.BackPageButton.Size = new Size(50, 24);
            this.gd.BackPageButton.Text = "上一页";
            this.gd.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Borders.AllColor = Color.FromArgb(180, 211, 216);
            this.gd.Borders.BottomColor = Color.FromArgb(180, 211, 216);
            this.gd.Borders.LeftColor = Color.FromArgb(180, 211, 216);
            this.gd.Borders.RightColor = Color.FromArgb(180, 211, 216);
            this.gd.Borders.TopColor = Color.FromArgb(180, 211, 216);
            this.gd.ColumnHeight = 40;
            this.gd.Cursor = Cursors.Default;
            this.gd.Dock = DockStyle.Fill;
            this.gd.DoubleItemsBackColor = Color.Transparent;
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.Cursor = Cursors.Hand;
            this.gd.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.IsPureColor = true;
            this.gd.FirstPageButton.Location = new Point(338, 4);
            this.gd.FirstPageButton.Name = "BtnFistPage";
            this.gd.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.FirstPageButton.Radius = 0;
            this.gd.FirstPageButton.Size = new Size(44, 24);
            this.gd.FirstPageButton.Text = "首页";
            this.gd.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.ForeColor = Color.Black;
            this.gd.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
            this.gd.GoPageButton.Cursor = Cursors.Hand;
            this.gd.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.GoPageButton.IsPureColor = true;
            this.gd.GoPageButton.Location = new Point(290, 4);
            this.gd.GoPageButton.Name = "BtnGoPage";
            this.gd.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.GoPageButton.Radius = 0;
            this.gd.GoPageButton.Size = new Size(44, 24);
            this.gd.GoPageButton.Text = "跳转";
            this.gd.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.GridLineColor = Color.FromArgb(180, 211, 216);
            this.gd.GridListContextMenuStrip = this.contextMenuStrip1;
            this.gd.HeaderFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.HeaderForeColor = Color.FromArgb(0, 153, 203);
            this.gd.HScrollBar.AutoSize = false;
            this.gd.HScrollBar.Fillet = true;
            this.gd.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.HScrollBar.Location = new Point(0, 344);
            this.gd.HScrollBar.Maximum = 20;
            this.gd.HScrollBar.Name = "";
            this.gd.HScrollBar.Orientation = Orientation.Horizontal;
            this.gd.HScrollBar.ScrollBarLenght = 870;
            this.gd.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd.HScrollBar.Size = new Size(452, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.Cursor = Cursors.Hand;
            this.gd.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.IsPureColor = true;
            this.gd.LastPageButton.Location = new Point(494, 4);
            this.gd.LastPageButton.Name = "BtnLastPage";
            this.gd.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.LastPageButton.Radius = 0;
            this.gd.LastPageButton.Size = new Size(44, 24);
            this.gd.LastPageButton.Text = "末页";
            this.gd.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Location = new Point(4, 44);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.Cursor = Cursors.Hand;
            this.gd.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.IsPureColor = true;
            this.gd.NextPageButton.Location = new Point(440, 4);
            this.gd.NextPageButton.Name = "BtnNextPage";
            this.gd.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.NextPageButton.Radius = 0;
            this.gd.NextPageButton.Size = new Size(50, 24);
            this.gd.NextPageButton.Text = "下一页";
            this.gd.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.RowHeight = 40;
            this.gd.SelectedItem = null;
            this.gd.Size = new Size(452, 232);
            this.gd.TabIndex = 13;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.VScrollBar.LargeChange = 1000;
            this.gd.VScrollBar.Location = new Point(439, 1);
            this.gd.VScrollBar.Margin = new Padding(1);
            this.gd.VScrollBar.Maximum = 10000;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd.VScrollBar.Size = new Size(12, 189);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.ItemDoubleClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemDoubleClick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.BorderColor = Color.FromArgb(0, 153, 203);
            base.BorderWidth = 5;
            base.CanResize = false;
            base.CaptionBackColors = new Color[]
            {
                Color.FromArgb(0, 153, 203)
            };
            base.CaptionCenter = true;
            base.CaptionColor = Color.White;
            base.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold);
            base.CaptionHeight = 40;
            base.CaptionOffset = new Point(30, 5);
            base.CaptionShowMode = TextShowModes.Ordinary;
            base.ClientSize = new Size(460, 340);
            base.CloseBox.NormalColor = Color.White;
            base.Controls.Add(this.gd);
            base.Controls.Add(this.dSkinPanel1);
            base.DoubleClickMaximized = false;
            base.DrawIcon = false;
            base.EnableAnimation = false;
            this.ForeColor = Color.White;
            base.HaloColor = Color.Transparent;
            base.HaloSize = 0;
            base.IconRectangle = new Rectangle(2, 2, 22, 25);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_Cashier";
            base.Radius = 10;
            base.ShadowColor = Color.White;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收银员管理";
            base.Load += new EventHandler(this.Form_Cashier_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.gd).EndInit();
            base.ResumeLayout(false);
        }
    }
}
