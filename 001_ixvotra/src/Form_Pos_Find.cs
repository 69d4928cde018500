using DSkin.Controls;
using ixvotra.data;
using ixvotra.tool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// Picks one of several goods that match what the cashier typed. Rt stays null when the
    /// dialog is closed without a choice.
    /// </summary>
    public class Form_Pos_Find : MyForm
    {
        private List<zGood> data = new List<zGood>();
        private string keyword = "";
        private zGood rt = null;

        internal List<zGood> Data
        {
            get { return data; }
            set { data = value; }
        }

        public string Keyword
        {
            get { return keyword; }
            set { keyword = value; }
        }

        internal zGood Rt
        {
            get { return rt; }
            set { rt = value; }
        }

        public Form_Pos_Find()
        {
            InitializeComponent();
        }

        private void Form_Pos_Find_Load(object sender, EventArgs e)
        {
            lab_info.Text = "“" + keyword + "” 匹配到 " + data.Count + " 个商品，请选择：";

            gd.ColumnHeaderBrush = bh1;
            gd.ColumnHeaderHoverBrush = bh2;
            gd.ColumnHeaderPressBrush = bh2;
            gd.Columns.Clear();
            DSkinGridListColumn col = new DSkinGridListColumn();
            col.Name = "商品条码";
            col.Width = 140;
            col.DataPropertyName = "Tm";
            gd.Columns.Add(col);
            col = new DSkinGridListColumn();
            col.Name = "商品名称";
            col.Width = 200;
            col.DataPropertyName = "Title";
            gd.Columns.Add(col);
            col = new DSkinGridListColumn();
            col.Name = "规格";
            col.Width = 80;
            col.DataPropertyName = "Gg";
            gd.Columns.Add(col);
            col = new DSkinGridListColumn();
            col.Name = "售价¥";
            col.Width = 80;
            col.DataPropertyName = "Price";
            gd.Columns.Add(col);
            col = new DSkinGridListColumn();
            col.Name = "库存";
            col.Width = 60;
            col.DataPropertyName = "Kc";
            gd.Columns.Add(col);
            gd.DataSource = data;
            if (data.Count > 0)
            {
                gd.SelectedItem = gd.Rows[0];
            }
        }

        private void Form_Pos_Find_Shown(object sender, EventArgs e)
        {
            gd.Focus();
        }

        /// <summary>
        /// KeyPreview is on: Up and Down wrap around, Enter picks, Esc closes.
        /// </summary>
        private void Form_Pos_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                sure();
            }
            if (e.KeyCode == Keys.Up && gd.Rows.Count > 0)
            {
                int i = zTool.getGdSeleted(gd) - 1;
                if (i < 0) { i = gd.Rows.Count - 1; }
                gd.SelectedItem = gd.Rows[i];
            }
            if (e.KeyCode == Keys.Down && gd.Rows.Count > 0)
            {
                int i = zTool.getGdSeleted(gd) + 1;
                if (i >= gd.Rows.Count) { i = 0; }
                gd.SelectedItem = gd.Rows[i];
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            sure();
        }

        private void gd_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            sure();
        }

        private void sure()
        {
            int i = zTool.getGdSeleted(gd);
            if (i < 0)
            {
                zTool.msg("请先选择一个商品！");
                return;
            }
            rt = data[i];
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private IContainer components = null;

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
            BlendColor blendColor1 = new BlendColor();
            BlendColor blendColor2 = new BlendColor();
            this.lab_info = new DSkinLabel();
            this.dSkinPanel2 = new DSkinPanel();
            this.btn_cancle = new DSkinButton();
            this.btn_sure = new DSkinButton();
            this.gd = new DSkinGridList();
            this.bh1 = new DSkinLinearGradientBrush();
            this.bh2 = new DSkinLinearGradientBrush();
            this.dSkinPanel2.SuspendLayout();
            ((ISupportInitialize)(this.gd)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_info
            // 
            this.lab_info.Dock = DockStyle.Top;
            this.lab_info.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_info.Name = "lab_info";
            this.lab_info.Size = new Size(562, 36);
            this.lab_info.TabIndex = 0;
            this.lab_info.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = Color.Transparent;
            this.dSkinPanel2.Borders.TopColor = Color.Silver;
            this.dSkinPanel2.Controls.Add(this.btn_cancle);
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = DockStyle.Bottom;
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.Size = new Size(562, 74);
            this.dSkinPanel2.TabIndex = 1;
            // 
            // btn_cancle
            // 
            this.btn_cancle.BaseColor = Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderColor = Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.DialogResult = DialogResult.Cancel;
            this.btn_cancle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancle.ForeColor = Color.White;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new Point(304, 23);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Radius = 3;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new Size(91, 35);
            this.btn_cancle.TabIndex = 10;
            this.btn_cancle.TabStop = false;
            this.btn_cancle.Text = "取消";
            // 
            // btn_sure
            // 
            this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(426, 23);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 3;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(120, 35);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "选择";
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // gd
            // 
            this.gd.Borders.AllColor = Color.FromArgb(180, 211, 216);
            this.gd.ColumnHeight = 40;
            this.gd.Dock = DockStyle.Fill;
            this.gd.DoubleItemsBackColor = Color.Transparent;
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.ForeColor = Color.Black;
            this.gd.GridLineColor = Color.FromArgb(180, 211, 216);
            this.gd.HeaderFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gd.HeaderForeColor = Color.FromArgb(0, 153, 203);
            this.gd.Name = "gd";
            this.gd.RowHeight = 40;
            this.gd.SelectedItemsBackColor = Color.FromArgb(51, 153, 255);
            this.gd.Size = new Size(562, 274);
            this.gd.TabIndex = 8;
            this.gd.ItemDoubleClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemDoubleClick);
            // 
            // bh1
            // 
            blendColor1.Color = Color.FromArgb(214, 232, 236);
            blendColor1.Position = 1F;
            this.bh1.Colors.AddRange(new BlendColor[] { blendColor1 });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = WrapMode.Tile;
            // 
            // bh2
            // 
            blendColor2.Color = Color.Transparent;
            blendColor2.Position = 1F;
            this.bh2.Colors.AddRange(new BlendColor[] { blendColor2 });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = WrapMode.Tile;
            // 
            // Form_Pos_Find
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 153, 203) };
            this.CaptionCenter = true;
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("宋体", 14.25F, FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new Point(30, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new Size(570, 472);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.gd);
            this.Controls.Add(this.lab_info);
            this.Controls.Add(this.dSkinPanel2);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Find";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "商品查找";
            this.Load += new EventHandler(this.Form_Pos_Find_Load);
            this.Shown += new EventHandler(this.Form_Pos_Find_Shown);
            this.KeyDown += new KeyEventHandler(this.Form_Pos_Find_KeyDown);
            this.dSkinPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.gd)).EndInit();
            this.ResumeLayout(false);
        }

        private DSkinLabel lab_info;
        private DSkinPanel dSkinPanel2;
        private DSkinButton btn_sure;
        private DSkinButton btn_cancle;
        private DSkinGridList gd;
        private DSkinLinearGradientBrush bh1;
        private DSkinLinearGradientBrush bh2;
    }
}
