/*
 * Asks for a whole-order discount as a percentage. Load shows the list total with two decimals and
 * fills in 100. Shown focuses the discount box and selects its text, so the first digit typed
 * replaces it. Enter, Space and the button all go through sure, which checks the value, stores it
 * in Zk and closes with OK. Esc or the close box leaves Zk at -1. The form never works out a
 * discounted price; the caller applies Zk to Price.
 */
using DSkin.Controls;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// Discounts the whole order. Price is the order's list-price total; Zk gives the discount in
    /// percent (0 to 100), or -1 when the cashier cancels.
    /// </summary>
    public class Form_Pos_Dz : MyForm
    {
        private double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// -1 marks "no discount chosen", which the 0 to 100 range can never produce.
        /// </summary>
        private double zk = -1d;

        public double Zk
        {
            get { return zk; }
            set { zk = value; }
        }

        public Form_Pos_Dz()
        {
            InitializeComponent();
        }

        private void Form_Pos_Dz_Load(object sender, EventArgs e)
        {
            // For example, 12.5 shows as "12.50". The box is disabled and only displays the value.
            tb_price.Text = price.ToString("0.00");
            tb_zk.Text = "100";
        }

        private void Form_Pos_Dz_Shown(object sender, EventArgs e)
        {
            tb_zk.Focus();
            // Selecting the default "100" lets the cashier type a new value without deleting it
            // first.
            tb_zk.SelectionStart = 0;
            tb_zk.SelectionLength = tb_zk.Text.Length;
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e);
        }

        private void Form_Pos_Dz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                // KeyPreview is on, so the form sees Enter and Space first; suppressing them stops
                // Space from being typed into the box.
                e.SuppressKeyPress = true;
                sure();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Closing here skips sure, so Zk keeps its -1 value.
                this.Close();
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            sure();
        }

        /// <summary>
        /// An empty or non-numeric discount, or one outside 0 to 100 (a discounted total above the
        /// list total), is refused and the dialog stays open.
        /// </summary>
        private void sure()
        {
            double d;
            // For example, "85" is accepted as 85, while "120", "-5" and an empty box are refused.
            if (!double.TryParse(tb_zk.Text.Trim(), out d) || d < 0 || d > 100d)
            {
                zTool.msg("请输入0到100之间的折扣！");
                tb_zk.Focus();
                return;
            }
            // Zk is set only after the value passes the check, so a refused entry never changes
            // it.
            zk = d;
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            this.dSkinPanel1 = new DSkinPanel();
            this.dSkinLabel2 = new DSkinLabel();
            this.tb_zk = new DSkinTextBox();
            this.dSkinLabel1 = new DSkinLabel();
            this.tb_price = new DSkinTextBox();
            this.dSkinPanel2 = new DSkinPanel();
            this.btn_sure = new DSkinButton();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.tb_zk);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.tb_price);
            this.dSkinPanel1.Dock = DockStyle.Top;
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new Size(457, 64);
            this.dSkinPanel1.TabIndex = 0;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new Point(31, 22);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(64, 21);
            this.dSkinLabel1.TabIndex = 4;
            this.dSkinLabel1.Text = "原价:";
            // 
            // tb_price
            // 
            this.tb_price.BitmapCache = false;
            this.tb_price.Enabled = false;
            this.tb_price.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tb_price.Location = new Point(101, 17);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new Size(124, 29);
            this.tb_price.TabIndex = 5;
            this.tb_price.TabStop = false;
            this.tb_price.TextAlign = HorizontalAlignment.Center;
            this.tb_price.TransparencyKey = Color.Empty;
            this.tb_price.WaterText = "";
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new Point(238, 22);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(72, 21);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "折扣(%):";
            // 
            // tb_zk
            // 
            this.tb_zk.BitmapCache = false;
            this.tb_zk.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tb_zk.Location = new Point(316, 17);
            this.tb_zk.Name = "tb_zk";
            this.tb_zk.Size = new Size(114, 29);
            this.tb_zk.TabIndex = 0;
            this.tb_zk.TextAlign = HorizontalAlignment.Center;
            this.tb_zk.TransparencyKey = Color.Empty;
            this.tb_zk.WaterText = "";
            this.tb_zk.KeyPress += new KeyPressEventHandler(this.tb_KeyPress);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = Color.WhiteSmoke;
            this.dSkinPanel2.Borders.TopColor = Color.Silver;
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = DockStyle.Bottom;
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.Size = new Size(457, 74);
            this.dSkinPanel2.TabIndex = 1;
            // 
            // btn_sure
            // 
            this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(149, 17);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(161, 35);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "确定";
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // Form_Pos_Dz
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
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
            this.ClientSize = new Size(465, 197);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Dz";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "整单打折";
            this.Load += new EventHandler(this.Form_Pos_Dz_Load);
            this.Shown += new EventHandler(this.Form_Pos_Dz_Shown);
            this.KeyDown += new KeyEventHandler(this.Form_Pos_Dz_KeyDown);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkinPanel dSkinPanel1;
        private DSkinLabel dSkinLabel1;
        private DSkinTextBox tb_price;
        private DSkinLabel dSkinLabel2;
        private DSkinTextBox tb_zk;
        private DSkinPanel dSkinPanel2;
        private DSkinButton btn_sure;
    }
}
