using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// Asks whether to create goods for a code the till did not find. OK means yes.
    /// </summary>
    public class Form_Pos_Add : MyForm
    {
        private string info = "";

        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        public Form_Pos_Add()
        {
            InitializeComponent();
        }

        private void Form_Pos_Add_Load(object sender, EventArgs e)
        {
            lab_info.Text = info;
        }

        private void Form_Pos_Add_Shown(object sender, EventArgs e)
        {
            btn_sure.Focus();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
            this.btn_cancle = new DSkinButton();
            this.btn_sure = new DSkinButton();
            this.lab_info = new DSkinLabel();
            this.dSkinPanel1.SuspendLayout();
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
            this.btn_cancle.TabIndex = 1;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.Click += new EventHandler(this.btn_cancle_Click);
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
            this.btn_sure.Location = new Point(210, 9);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(150, 35);
            this.btn_sure.TabIndex = 0;
            this.btn_sure.Text = "新增商品";
            this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
            // 
            // lab_info
            // 
            this.lab_info.Dock = DockStyle.Fill;
            this.lab_info.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lab_info.Name = "lab_info";
            this.lab_info.TabIndex = 2;
            this.lab_info.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_Pos_Add
            // 
            this.AcceptButton = this.btn_sure;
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
            this.Controls.Add(this.lab_info);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Add";
            this.Radius = 10;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新增商品";
            this.Load += new EventHandler(this.Form_Pos_Add_Load);
            this.Shown += new EventHandler(this.Form_Pos_Add_Shown);
            this.dSkinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DSkinPanel dSkinPanel1;
        private DSkinButton btn_sure;
        private DSkinButton btn_cancle;
        private DSkinLabel lab_info;
    }
}
