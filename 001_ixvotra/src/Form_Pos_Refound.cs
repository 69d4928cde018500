using DSkin.Controls;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// The quantity of a sold line to return. Sl comes in as the sold quantity; OK gives the
    /// quantity entered, which must be above 0 and at most the sold quantity.
    /// </summary>
    public class Form_Pos_Refound : MyForm
    {
        private double sl = 0;

        public double Sl
        {
            get { return sl; }
            set { sl = value; }
        }

        public Form_Pos_Refound()
        {
            InitializeComponent();
        }

        private void Form_Pos_Refound_Load(object sender, EventArgs e)
        {
            lab_sl.Text = "退货数量(已售" + sl + "):";
            tb_sl.Text = sl.ToString();
        }

        private void Form_Pos_Refound_Shown(object sender, EventArgs e)
        {
            tb_sl.Focus();
            tb_sl.SelectionStart = 0;
            tb_sl.SelectionLength = tb_sl.Text.Length;
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            double d;
            if (!double.TryParse(tb_sl.Text.Trim(), out d) || d <= 0 || d > sl)
            {
                zTool.msg("退货数量必须大于0且不超过" + sl + "！");
                tb_sl.Focus();
                return;
            }
            sl = d;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tb_sl_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e);
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tb_sl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_sure_Click(sender, e);
            }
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
            this.btn_cancle = new DSkinButton();
            this.btn_sure = new DSkinButton();
            this.dSkinPanel2 = new DSkinPanel();
            this.lab_sl = new DSkinLabel();
            this.tb_sl = new DSkinTextBox();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.WhiteSmoke;
            this.dSkinPanel1.Borders.TopColor = Color.Silver;
            this.dSkinPanel1.Controls.Add(this.btn_cancle);
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new Size(380, 54);
            this.dSkinPanel1.TabIndex = 1;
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
            this.btn_cancle.Location = new Point(70, 9);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Radius = 10;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new Size(120, 35);
            this.btn_cancle.TabIndex = 2;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.Click += new EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.BaseColor = Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.None;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(210, 9);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(150, 35);
            this.btn_sure.TabIndex = 1;
            this.btn_sure.Text = "确定";
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.lab_sl);
            this.dSkinPanel2.Controls.Add(this.tb_sl);
            this.dSkinPanel2.Dock = DockStyle.Fill;
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.Size = new Size(380, 69);
            this.dSkinPanel2.TabIndex = 0;
            // 
            // lab_sl
            // 
            this.lab_sl.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_sl.Location = new Point(22, 22);
            this.lab_sl.Name = "lab_sl";
            this.lab_sl.Size = new Size(190, 21);
            this.lab_sl.TabIndex = 1;
            this.lab_sl.Text = "退货数量:";
            // 
            // tb_sl
            // 
            this.tb_sl.BitmapCache = false;
            this.tb_sl.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tb_sl.Location = new Point(216, 17);
            this.tb_sl.Name = "tb_sl";
            this.tb_sl.Size = new Size(144, 29);
            this.tb_sl.TextAlign = HorizontalAlignment.Center;
            this.tb_sl.TabIndex = 0;
            this.tb_sl.TransparencyKey = Color.Empty;
            this.tb_sl.WaterFont = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tb_sl.WaterText = "";
            this.tb_sl.WaterTextOffset = new Point(7, 7);
            this.tb_sl.KeyDown += new KeyEventHandler(this.tb_sl_KeyDown);
            this.tb_sl.KeyPress += new KeyPressEventHandler(this.tb_sl_KeyPress);
            // 
            // Form_Pos_Refound
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CancelButton = this.btn_cancle;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 153, 203) };
            this.CaptionColor = Color.White;
            this.CaptionOffset = new Point(3, 3);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new Size(388, 161);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Refound";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "退货";
            this.Load += new EventHandler(this.Form_Pos_Refound_Load);
            this.Shown += new EventHandler(this.Form_Pos_Refound_Shown);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private DSkinPanel dSkinPanel1;
        private DSkinPanel dSkinPanel2;
        private DSkinButton btn_sure;
        private DSkinButton btn_cancle;
        private DSkinLabel lab_sl;
        private DSkinTextBox tb_sl;
    }
}
