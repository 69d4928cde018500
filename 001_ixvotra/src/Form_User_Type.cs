/*
 * Shows the membership levels from SqlHepler.getUserTypeList in a DSkin grid and lets the user
 * add, edit or delete them through bottom buttons or the grid's context menu. The buttons only
 * forward to the menu handlers. Add and edit open Form_User_Type_add modally; edit first fills it
 * from the selected row's cell text. Delete refuses the level named 普通会员 and asks for confirmation
 * before calling delUserType. Every path that changes data ends by calling setGridList, so the
 * grid is rebuilt from the database rather than patched in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.data;
using ixvotra.tool;
namespace ixvotra
{
    public class Form_User_Type :  MyForm
    {

        /// <summary>
        /// 会员等级表
        /// </summary>
        List<uType> data;
        /// <summary>
        /// One helper per form, used both to load the list and to delete a level.
        /// </summary>
        SqlHepler zSqlite = new SqlHepler();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_del;
        private DSkin.Controls.DSkinLinearGradientBrush bh1;
        private DSkin.Controls.DSkinLinearGradientBrush bh2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinButton btn_del;
        private DSkin.Controls.DSkinButton btn_edit;
        private DSkin.Controls.DSkinGridList gd;
        private System.Windows.Forms.ToolStripMenuItem tsm_add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsm_edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DSkin.Controls.DSkinButton btn_sure;

    
        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public Form_User_Type() 
        {
            InitializeComponent();
            

        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the grid is filled the first
        /// time the form is shown.
        /// </summary>
        private void Form_Pos_Qd_Load(object sender, EventArgs e)
        {
   
            setGridList();
         
        }



        /// <summary>
        /// 加载会员等级列表
        /// </summary>
        void setGridList() {

            // The list is fetched again on each call, so changes made in the add/edit dialog or by
            // delete show up.
            data = zSqlite.getUserTypeList();
            gd.ColumnHeaderBrush = bh1;
            gd.ColumnHeaderHoverBrush = bh2;
            gd.ColumnHeaderPressBrush = bh2;
            // Columns are cleared before being re-added; without this each reload would append
            // four more columns.
            gd.Columns.Clear();

            // Columns are added in a fixed order, and the edit and delete handlers read cells by
            // these positions: 0 name, 1 discount, 2 points, 3 participation text.
            DSkinGridListColumn shang = new DSkinGridListColumn();
            shang.Name = "会员等级";
            shang.Width = 100;
            shang.DataPropertyName = "Typename";
            gd.Columns.Add(shang);
            shang = new DSkinGridListColumn();
            shang.DataPropertyName = "Zk";
            shang.Name = "折扣 %";
            shang.Width = 100;
            gd.Columns.Add(shang);
            shang = new DSkinGridListColumn();
            shang.DataPropertyName = "Jf";
            shang.Name = "升级积分";
            shang.Width = 100;
            gd.Columns.Add(shang);
            shang = new DSkinGridListColumn();
            shang.DataPropertyName = "JfyesStr";
            shang.Name = "参与积分";
            shang.Width = 80;
            gd.Columns.Add(shang);
            gd.DataSource = data;
            gd.Focus();
        }



        /// <summary>
        /// 双击列表行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gd_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
        }

        private void tsm_add_Click(object sender, EventArgs e)
        {
            Form_User_Type_add form = new Form_User_Type_add();
            form.ShowDialog();
            setGridList();
        }

        private void tsm_edit_Click(object sender, EventArgs e)
        {
            // A negative result means no row is selected, which leads to the warning in the else
            // branch.
            int rowNo = tool.zTool.getGdSeleted(gd);
            if (rowNo >= 0)
            {
                string typename = gd.Rows[rowNo].Cells[0].Text;
                Double zk = Convert.ToDouble(gd.Rows[rowNo].Cells[1].Text);
                Double jf = Convert.ToDouble(gd.Rows[rowNo].Cells[2].Text);
                // Turns the displayed JfyesStr text back into a boolean for the dialog.
                Boolean Jfyes = zTool.TrueOrFalse(gd.Rows[rowNo].Cells[3].Text);
                Form_User_Type_add form = new Form_User_Type_add();
                form.Zk = zk;
                form.Jf = jf;
                form.Jfyes = Jfyes;
                form.Typename = typename;
                // ShowDialog blocks until the dialog closes, and the grid is reloaded whatever the
                // dialog's result was.
                form.ShowDialog();
                setGridList();
                
            }
            else {
                tool.zTool.msg("请先选择一行！", false);
            }
        }

        private void tsm_del_Click(object sender, EventArgs e)
        {
            int rowNo = tool.zTool.getGdSeleted(gd);
            if (rowNo >= 0)
            {
                string typename = gd.Rows[rowNo].Cells[0].Text;
                // The level is matched by its displayed name, so a row showing exactly 普通会员 can
                // never be deleted here.
                if (typename != "普通会员")
                {
                    // The boolean returned by msg decides whether the delete goes ahead.
                    bool isyes = zTool.msg("删除后该分类所有会员将更改为“普通会员”", false);
                    if (isyes)
                    {
                        zSqlite.delUserType(typename);
                        setGridList();
                    }
                }
                else {
                    zTool.msg("“普通会员”不能删除！", false);
                }

            }
            else
            {
                tool.zTool.msg("请先选择一行！", false);
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // Passing null is harmless because the menu handlers never read sender or e.
            tsm_add_Click(null,null);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            tsm_edit_Click(null,null);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            tsm_del_Click(null,null);
        }

        /// <summary>
        /// Disposing components also releases the context menu, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers every click handler, attaches contextMenuStrip1 to the grid and hooks the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_User_Type));
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.btn_del = new DSkin.Controls.DSkinButton();
            this.btn_edit = new DSkin.Controls.DSkinButton();
            this.gd = new DSkin.Controls.DSkinGridList();
            this.contextMenuStrip1.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd)).BeginInit();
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Menu;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_add,
            this.toolStripSeparator1,
            this.tsm_edit,
            this.toolStripSeparator2,
            this.tsm_del});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 82);
            // 
            // tsm_add
            // 
            this.tsm_add.Name = "tsm_add";
            this.tsm_add.Size = new System.Drawing.Size(100, 22);
            this.tsm_add.Text = "新增";
            this.tsm_add.Click += new System.EventHandler(this.tsm_add_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(97, 6);
            // 
            // tsm_edit
            // 
            this.tsm_edit.Name = "tsm_edit";
            this.tsm_edit.Size = new System.Drawing.Size(100, 22);
            this.tsm_edit.Text = "修改";
            this.tsm_edit.Click += new System.EventHandler(this.tsm_edit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(97, 6);
            // 
            // tsm_del
            // 
            this.tsm_del.Name = "tsm_del";
            this.tsm_del.Size = new System.Drawing.Size(100, 22);
            this.tsm_del.Text = "删除";
            this.tsm_del.Click += new System.EventHandler(this.tsm_del_Click);
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Controls.Add(this.btn_del);
            this.dSkinPanel1.Controls.Add(this.btn_edit);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 236);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(392, 60);
            this.dSkinPanel1.TabIndex = 12;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(94, 13);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(90, 35);
            this.btn_sure.TabIndex = 14;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "新增";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // btn_del
            // 
            this.btn_del.AdaptImage = true;
            this.btn_del.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_del.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_del.ButtonBorderWidth = 1;
            this.btn_del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_del.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_del.ForeColor = System.Drawing.Color.White;
            this.btn_del.HoverColor = System.Drawing.Color.Empty;
            this.btn_del.HoverImage = null;
            this.btn_del.IsPureColor = true;
            this.btn_del.Location = new System.Drawing.Point(286, 13);
            this.btn_del.Name = "btn_del";
            this.btn_del.NormalImage = null;
            this.btn_del.PressColor = System.Drawing.Color.Empty;
            this.btn_del.PressedImage = null;
            this.btn_del.Radius = 10;
            this.btn_del.ShowButtonBorder = true;
            this.btn_del.Size = new System.Drawing.Size(90, 35);
            this.btn_del.TabIndex = 13;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "删除";
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_del.TextPadding = 0;
            this.btn_del.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.AdaptImage = true;
            this.btn_edit.BaseColor = System.Drawing.Color.FromArgb(95, 179, 179);
            this.btn_edit.ButtonBorderColor = System.Drawing.Color.FromArgb(95, 179, 179);
            this.btn_edit.ButtonBorderWidth = 1;
            this.btn_edit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_edit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_edit.ForeColor = System.Drawing.Color.White;
            this.btn_edit.HoverColor = System.Drawing.Color.Empty;
            this.btn_edit.HoverImage = null;
            this.btn_edit.IsPureColor = true;
            this.btn_edit.Location = new System.Drawing.Point(190, 13);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.NormalImage = null;
            this.btn_edit.PressColor = System.Drawing.Color.Empty;
            this.btn_edit.PressedImage = null;
            this.btn_edit.Radius = 10;
            this.btn_edit.ShowButtonBorder = true;
            this.btn_edit.Size = new System.Drawing.Size(90, 35);
            this.btn_edit.TabIndex = 12;
            this.btn_edit.TabStop = false;
            this.btn_edit.Text = "修改";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_edit.TextPadding = 0;
            this.btn_edit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // gd
            // 
            this.gd.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.gd.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.gd.ForeColor = System.Drawing.Color.Black;
            this.gd.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.gd.GridListContextMenuStrip = this.contextMenuStrip1;
            this.gd.HeaderFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd.HScrollBar.AutoSize = false;
            this.gd.HScrollBar.Fillet = true;
            this.gd.HScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd.HScrollBar.Location = new System.Drawing.Point(0, 344);
            this.gd.HScrollBar.Maximum = 20;
            this.gd.HScrollBar.Name = "";
            this.gd.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd.HScrollBar.ScrollBarLenght = 870;
            this.gd.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.HScrollBar.Size = new System.Drawing.Size(392, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.gd.Location = new System.Drawing.Point(4, 44);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.gd.RowHeight = 40;
            this.gd.SelectedItem = null;
            this.gd.Size = new System.Drawing.Size(392, 192);
            this.gd.TabIndex = 13;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd.VScrollBar.LargeChange = 1000;
            this.gd.VScrollBar.Location = new System.Drawing.Point(379, 1);
            this.gd.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd.VScrollBar.Maximum = 10000;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd.VScrollBar.Size = new System.Drawing.Size(12, 149);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.ItemDoubleClick += new System.EventHandler<DSkin.Controls.DSkinGridListMouseEventArgs>(this.gd_ItemDoubleClick);
            // 
            // Form_User_Type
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
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.gd);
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
            this.Name = "Form_User_Type";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.White;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员等级";
            this.Load += new System.EventHandler(this.Form_Pos_Qd_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gd)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
