using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// Shows the change after a cash payment. Enter, Space or Esc closes it.
    /// </summary>
    public class Form_Pos_Cash_Msg : MyForm
    {
        private string info = "";

        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        public Form_Pos_Cash_Msg()
        {
            InitializeComponent();
        }

        private void Form_Pos_Cash_Msg_Load(object sender, EventArgs e)
        {
            lab_info.Text = info;
        }

        private void Form_Pos_Cash_Msg_Shown(object sender, EventArgs e)
        {
            btn_sure.Focus();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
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
            this.btn_sure = new DSkinButton();
            this.lab_info = new DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = Color.WhiteSmoke;
            this.dSkinPanel1.Borders.TopColor = Color.Silver;
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new Size(380, 54);
            this.dSkinPanel1.TabIndex = 1;
            // 
            // btn_sure
            // 
            this.btn_sure.BaseColor = Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.OK;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(115, 9);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(150, 35);
            this.btn_sure.TabIndex = 0;
            this.btn_sure.Text = "确定";
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // lab_info
            // 
            this.lab_info.Dock = DockStyle.Fill;
            this.lab_info.Font = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_info.ForeColor = Color.Red;
            this.lab_info.Name = "lab_info";
            this.lab_info.TabIndex = 2;
            this.lab_info.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_Pos_Cash_Msg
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
            this.CaptionColor = Color.White;
            this.CaptionOffset = new Point(3, 3);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new Size(388, 181);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.lab_info);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Cash_Msg";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收款完成";
            this.Load += new EventHandler(this.Form_Pos_Cash_Msg_Load);
            this.Shown += new EventHandler(this.Form_Pos_Cash_Msg_Shown);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkinPanel dSkinPanel1;
        private DSkinButton btn_sure;
        private DSkinLabel lab_info;
    }
}
