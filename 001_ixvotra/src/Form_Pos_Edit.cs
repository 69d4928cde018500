/*
 * An edit dialog for a quantity and a discounted price. The caller sets Price, Price_now, Sl, Zk,
 * Dz and D before showing it. Load and Shown copy those values into the text boxes and choose the
 * title and the focused box. The TextChanged handlers keep tb_zk and tb_price_now in step as a
 * percentage of tb_price. Enter, Space or the button run sure(), which writes the boxes back into
 * Sl and Price_now before closing, so the caller reads them after the dialog returns; Escape
 * closes without writing back.
 */
using DSkin.Controls;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    public class Form_Pos_Edit : MyForm
    {
        private double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        private double sl = 1d;

        public double Sl
        {
            get { return sl; }
            set { sl = value; }
        }
        private double price_now;

        public double Price_now
        {
            get { return price_now; }
            set { price_now = value; }
        }
        private double zk = 100d;
        /// <summary>
        /// dz defaults to "否"; Load leaves tb_zk and tb_price_now editable only when it equals "是".
        /// </summary>
        private string dz = "否";

        public double Zk
        {
            get { return zk; }
            set { zk = value; }
        }
        /// <summary>
        /// d picks the mode in Shown, either 1 or 2; any other value keeps the designer title and
        /// the default focus.
        /// </summary>
        private int d = 1;

        public int D
        {
            get { return d; }
            set { d = value; }
        }

        public string Dz
        {
            get { return dz; }
            set { dz = value; }
        }

        public Form_Pos_Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zk is rounded to two decimals for display, so 33.333 shows as 33.33.
        /// </summary>
        private void Form_Pos_Edit_Load(object sender, EventArgs e)
        {
            tb_price.Text = price.ToString();
            tb_price_now.Text = price_now.ToString();
            tb_sl.Text = sl.ToString();
            tb_zk.Text = Math.Round(zk,2).ToString();
            if (dz != "是")
            {
                tb_zk.Enabled = false;
                tb_price_now.Enabled = false;
            }
        }

        private void dSkinLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shown runs after Load, once the form is visible, which is when Focus can take effect.
        /// </summary>
        private void Form_Pos_Edit_Shown(object sender, EventArgs e)
        {
            if (d == 1)
            {
                this.Text = "修改数量";
                tb_sl.Focus();
            }
            if (d == 2)
            {
                this.Text = "商品打折";
                tb_zk.Focus();
            }
        }

        private void tb_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_zk_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }

        private void tb_price_now_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_sl_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        /// <summary>
        /// This also gets keys pressed inside the text boxes, because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void Form_Pos_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                sure();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Caps the percentage at 100. While the user is typing in tb_zk, it sets tb_price_now to
        /// price × percent / 100 with two decimals: a price of 80 and 75 give 60.00. The Focused
        /// check stops the resulting tb_price_now change from writing back into tb_zk. Setting Text
        /// to "0" or "100" re-enters this handler with that value.
        /// </summary>
        private void tb_zk_TextChanged(object sender, EventArgs e)
        {
            if (tb_zk.Text.Trim() == "")
            {
                tb_zk.Text = "0";
                tb_zk.SelectAll();
            }
            double d2 = Convert.ToDouble(tb_zk.Text.Trim());
            if (d2 > 100d)
            {
                d2 = 100d;
                tb_zk.Text = "100";
            }
            double d3 = Convert.ToDouble(tb_price.Text.Trim()) / 100d;

            if (tb_zk.Focused)
            {
                tb_price_now.Text = Convert.ToString((d2 * d3).ToString("0.00"));
            }
        }

        /// <summary>
        /// Works like tb_zk_TextChanged in reverse: caps the price at tb_price and, while
        /// tb_price_now has focus, writes the percentage rounded to two places, so 60 of 80 gives
        /// 75.
        /// </summary>
        private void tb_price_now_TextChanged(object sender, EventArgs e)
        {
            if (tb_price_now.Text.Trim() == "")
            {
                tb_price_now.Text = "0";
                tb_price_now.SelectAll();
                return;
            }
            double d = Convert.ToDouble(tb_price_now.Text.Trim());
            double pp = Convert.ToDouble(tb_price.Text.Trim());
            if (d > pp)
            {
                d = pp;
                tb_price_now.Text = tb_price.Text;
            }

            double zk2 = (d / pp) * 100d;
            if (tb_price_now.Focused)
            {
                zk2 = Math.Round(zk2,2);
                tb_zk.Text = zk2.ToString();
            }
        }

        /// <summary>
        /// Any text that ConvertToDouble maps to zero or below is reset to "1" and selected, so the
        /// next keystroke replaces it.
        /// </summary>
        private void tb_sl_TextChanged(object sender, EventArgs e)
        {
            if (zTool.ConvertToDouble(tb_sl.Text) <= 0)
            {
                tb_sl.Text = "1";
                tb_sl.SelectAll();
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            sure();
        }
        /// <summary>
        /// Only Sl and Price_now are written back; Zk keeps the value the caller passed in.
        /// </summary>
        private void sure()
        {
            sl = zTool.ConvertToDouble(tb_sl.Text.Trim());
            price_now = zTool.ConvertToDouble(tb_price_now.Text.Trim());
            this.Close();
        }

        /// <summary>
        /// The three Leave handlers rewrite their box with the number ConvertToDouble parsed, so
        /// the text shown matches what sure() reads.
        /// </summary>
        private void tb_sl_Leave(object sender, EventArgs e)
        {
            tb_sl.Text = zTool.ConvertToDouble(tb_sl.Text.Trim()).ToString();
        }

        private void tb_price_now_Leave(object sender, EventArgs e)
        {
            tb_price_now.Text = zTool.ConvertToDouble(tb_price_now.Text.Trim()).ToString();
        }

        private void tb_zk_Leave(object sender, EventArgs e)
        {
            tb_zk.Text = zTool.ConvertToDouble(tb_zk.Text.Trim()).ToString();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Pos_Edit));
            this.dSkinPanel1 = new DSkinPanel();
            this.dSkinLabel4 = new DSkinLabel();
            this.tb_sl = new DSkinTextBox();
            this.dSkinLabel3 = new DSkinLabel();
            this.tb_price_now = new DSkinTextBox();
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
            this.dSkinPanel1.Borders.AllColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.AllWidth = 0;
            this.dSkinPanel1.Borders.BottomColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.BottomWidth = 0;
            this.dSkinPanel1.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.LeftWidth = 0;
            this.dSkinPanel1.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.RightWidth = 0;
            this.dSkinPanel1.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.TopWidth = 0;
            this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel1.Controls.Add(this.tb_sl);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Controls.Add(this.tb_price_now);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel1.Controls.Add(this.tb_zk);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.tb_price);
            this.dSkinPanel1.Dock = DockStyle.Top;
            this.dSkinPanel1.Location = new Point(4, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new Size(457, 105);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.Location = new Point(31, 22);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new Size(47, 21);
            this.dSkinLabel4.TabIndex = 7;
            this.dSkinLabel4.Text = "数量:";
            // 
            // tb_sl
            // 
            this.tb_sl.BitmapCache = false;
            this.tb_sl.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tb_sl.Location = new Point(84, 17);
            this.tb_sl.Name = "tb_sl";
            this.tb_sl.Size = new Size(124, 29);
            this.tb_sl.TabIndex = 1;
            this.tb_sl.TextAlign = HorizontalAlignment.Center;
            this.tb_sl.TransparencyKey = Color.Empty;
            this.tb_sl.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tb_sl.WaterText = "";
            this.tb_sl.WaterTextOffset = new Point(0, 0);
            this.tb_sl.TextChanged += new EventHandler(this.tb_sl_TextChanged);
            this.tb_sl.KeyPress += new KeyPressEventHandler(this.tb_sl_KeyPress);
            this.tb_sl.Leave += new EventHandler(this.tb_sl_Leave);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.Location = new Point(228, 63);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(64, 21);
            this.dSkinLabel3.TabIndex = 5;
            this.dSkinLabel3.Text = "优惠价:";
            // 
            // tb_price_now
            // 
            this.tb_price_now.BitmapCache = false;
            this.tb_price_now.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_now.Location = new Point(306, 58);
            this.tb_price_now.Name = "tb_price_now";
            this.tb_price_now.Size = new Size(124, 29);
            this.tb_price_now.TabIndex = 3;
            this.tb_price_now.TextAlign = HorizontalAlignment.Center;
            this.tb_price_now.TransparencyKey = Color.Empty;
            this.tb_price_now.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_now.WaterText = "";
            this.tb_price_now.WaterTextOffset = new Point(0, 0);
            this.tb_price_now.TextChanged += new EventHandler(this.tb_price_now_TextChanged);
            this.tb_price_now.KeyPress += new KeyPressEventHandler(this.tb_price_now_KeyPress);
            this.tb_price_now.Leave += new EventHandler(this.tb_price_now_Leave);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new Point(228, 22);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(72, 21);
            this.dSkinLabel2.TabIndex = 3;
            this.dSkinLabel2.Text = "折扣(%):";
            // 
            // tb_zk
            // 
            this.tb_zk.BitmapCache = false;
            this.tb_zk.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tb_zk.Location = new Point(306, 17);
            this.tb_zk.Name = "tb_zk";
            this.tb_zk.Size = new Size(124, 29);
            this.tb_zk.TabIndex = 2;
            this.tb_zk.TextAlign = HorizontalAlignment.Center;
            this.tb_zk.TransparencyKey = Color.Empty;
            this.tb_zk.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tb_zk.WaterText = "";
            this.tb_zk.WaterTextOffset = new Point(0, 0);
            this.tb_zk.TextChanged += new EventHandler(this.tb_zk_TextChanged);
            this.tb_zk.KeyPress += new KeyPressEventHandler(this.tb_zk_KeyPress);
            this.tb_zk.Leave += new EventHandler(this.tb_zk_Leave);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new Point(31, 63);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(47, 21);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "原价:";
            this.dSkinLabel1.Click += new EventHandler(this.dSkinLabel1_Click);
            // 
            // tb_price
            // 
            this.tb_price.BitmapCache = false;
            this.tb_price.Enabled = false;
            this.tb_price.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.tb_price.Location = new Point(84, 57);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new Size(124, 29);
            this.tb_price.TabIndex = 0;
            this.tb_price.TabStop = false;
            this.tb_price.TextAlign = HorizontalAlignment.Center;
            this.tb_price.TransparencyKey = Color.Empty;
            this.tb_price.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tb_price.WaterText = "";
            this.tb_price.WaterTextOffset = new Point(0, 0);
            this.tb_price.KeyPress += new KeyPressEventHandler(this.tb_price_KeyPress);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = Color.WhiteSmoke;
            this.dSkinPanel2.Borders.TopColor = Color.Silver;
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = DockStyle.Bottom;
            this.dSkinPanel2.Location = new Point(4, 160);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new Size(457, 74);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.Cancel;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.HoverColor = Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(149, 17);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(161, 35);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // Form_Pos_Edit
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
            this.ClientSize = new Size(465, 238);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Edit";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改数量/打折";
            this.Load += new EventHandler(this.Form_Pos_Edit_Load);
            this.Shown += new EventHandler(this.Form_Pos_Edit_Shown);
            this.KeyDown += new KeyEventHandler(this.Form_Pos_Edit_KeyDown);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; tb_price is disabled and has no tab stop, so it only displays
        /// the original price.
        /// </summary>
        private DSkinPanel dSkinPanel1;
        private DSkinLabel dSkinLabel1;
        private DSkinTextBox tb_price;
        private DSkinLabel dSkinLabel4;
        private DSkinTextBox tb_sl;
        private DSkinLabel dSkinLabel3;
        private DSkinTextBox tb_price_now;
        private DSkinLabel dSkinLabel2;
        private DSkinTextBox tb_zk;
        private DSkinPanel dSkinPanel2;
        private DSkinButton btn_sure;
    }
}
