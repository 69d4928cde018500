/*
 * Shows the till's shortcut keys in two labels side by side, keys on the left and actions on the
 * right. The labels pair up line by line, so an entry added to one needs a matching line in the
 * other. The close button is both AcceptButton and CancelButton, so Enter and Esc both close the
 * window.
 */
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// The till's keys, as Form_Pos and Form_Pos_Cash handle them. Enter or Esc closes it.
    /// </summary>
    public class Form_Pos_Help : MyForm
    {
        public Form_Pos_Help()
        {
            InitializeComponent();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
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
            this.lab_keys = new DSkinLabel();
            this.lab_funcs = new DSkinLabel();
            this.dSkinPanel1 = new DSkinPanel();
            this.btn_sure = new DSkinButton();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_keys
            // 
            this.lab_keys.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_keys.ForeColor = Color.FromArgb(0, 153, 203);
            this.lab_keys.Location = new Point(30, 60);
            this.lab_keys.Name = "lab_keys";
            this.lab_keys.Size = new Size(150, 470);
            this.lab_keys.TabIndex = 0;
            this.lab_keys.Text = "收银台\r\n"
                + "F1\r\nF2\r\nF3\r\nF4\r\nF5\r\nF8\r\nF9 / PageUp\r\nF10 / PageDown\r\nF11\r\nF12\r\n"
                + "Delete\r\n+\r\n-\r\n/\r\n空格\r\n↑ / ↓\r\n"
                + "\r\n收款窗口\r\n"
                + "空格 / 回车\r\nEsc\r\nX / Y / H\r\nW / Z\r\nB\r\nF8";
            // 
            // lab_funcs
            // 
            this.lab_funcs.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_funcs.Location = new Point(190, 60);
            this.lab_funcs.Name = "lab_funcs";
            this.lab_funcs.Size = new Size(380, 470);
            this.lab_funcs.TabIndex = 1;
            this.lab_funcs.Text = "\r\n"
                + "商品条码（扫码、拼音码、货号）\r\n"
                + "无码收银（输入金额）\r\n"
                + "会员（卡号、姓名、手机）\r\n"
                + "打印上单\r\n"
                + "销售单据（补打、退货）\r\n"
                + "打开钱箱\r\n"
                + "挂单\r\n"
                + "取单\r\n"
                + "新订单\r\n"
                + "帮助说明\r\n"
                + "删除选中商品\r\n"
                + "修改数量\r\n"
                + "商品打折（选中商品）\r\n"
                + "整单打折\r\n"
                + "收款\r\n"
                + "选择商品\r\n"
                + "\r\n\r\n"
                + "确认收款\r\n"
                + "取消\r\n"
                + "现金 / 银联 / 余额支付\r\n"
                + "微信 / 支付宝支付\r\n"
                + "备注\r\n"
                + "打开钱箱";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.WhiteSmoke;
            this.dSkinPanel1.Borders.TopColor = Color.Silver;
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new Size(580, 54);
            this.dSkinPanel1.TabIndex = 2;
            // 
            // btn_sure
            // 
            this.btn_sure.BaseColor = Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(215, 9);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(150, 35);
            this.btn_sure.TabIndex = 0;
            this.btn_sure.Text = "关闭";
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // Form_Pos_Help
            // 
            this.AcceptButton = this.btn_sure;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CancelButton = this.btn_sure;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 153, 203) };
            this.CaptionCenter = true;
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("宋体", 14.25F, FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new Point(30, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new Size(588, 590);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.lab_keys);
            this.Controls.Add(this.lab_funcs);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Help";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "帮助说明";
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkinLabel lab_keys;
        private DSkinLabel lab_funcs;
        private DSkinPanel dSkinPanel1;
        private DSkinButton btn_sure;
    }
}
