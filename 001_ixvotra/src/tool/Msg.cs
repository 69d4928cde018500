using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ixvotra.tool
{
    /// <summary>
    /// The message box: Info with 确定, and 取消 too when Btn_cancel_visable. DialogResult is OK
    /// only after 确定 (or Enter).
    /// </summary>
    public class Msg : MyForm
    {
        private DSkinPanel panel_btn;
        private DSkinButton btn_sure;
        private DSkinButton btn_cancle;
        private DSkinLabel lab_info;

        public Msg()
        {
            InitializeComponent();
        }

        public string Info
        {
            get { return lab_info.Text; }
            set { lab_info.Text = value; }
        }

        public bool Btn_cancel_visable
        {
            get { return btn_cancle.Visible; }
            set
            {
                btn_cancle.Visible = value;
                btn_sure.Left = value ? 210 : 119;
            }
        }

        private void Msg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void Msg_Shown(object sender, EventArgs e)
        {
            btn_sure.Focus();
        }

        private void InitializeComponent()
        {
            this.panel_btn = new DSkinPanel();
            this.btn_cancle = new DSkinButton();
            this.btn_sure = new DSkinButton();
            this.lab_info = new DSkinLabel();
            this.panel_btn.SuspendLayout();
            this.SuspendLayout();
            this.panel_btn.BackColor = Color.WhiteSmoke;
            this.panel_btn.Borders.TopColor = Color.Silver;
            this.panel_btn.Controls.Add(this.btn_cancle);
            this.panel_btn.Controls.Add(this.btn_sure);
            this.panel_btn.Dock = DockStyle.Bottom;
            this.panel_btn.Name = "panel_btn";
            this.panel_btn.Size = new Size(380, 54);
            this.btn_cancle.BaseColor = Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderColor = Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.DialogResult = DialogResult.Cancel;
            this.btn_cancle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_cancle.ForeColor = Color.White;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new Point(70, 9);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Radius = 10;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new Size(120, 35);
            this.btn_cancle.TabIndex = 1;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.Visible = false;
            this.btn_sure.BaseColor = Color.FromArgb(0, 153, 203);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(0, 153, 203);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.OK;
            this.btn_sure.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(119, 9);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(150, 35);
            this.btn_sure.TabIndex = 0;
            this.btn_sure.Text = "确定";
            this.lab_info.AutoSize = false;
            this.lab_info.Dock = DockStyle.Fill;
            this.lab_info.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lab_info.Name = "lab_info";
            this.lab_info.Padding = new Padding(12, 0, 12, 0);
            this.lab_info.TextAlign = ContentAlignment.MiddleCenter;
            this.AcceptButton = this.btn_sure;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 153, 203) };
            this.CaptionColor = Color.White;
            this.CaptionOffset = new Point(3, 3);
            this.ClientSize = new Size(388, 181);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.lab_info);
            this.Controls.Add(this.panel_btn);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Msg";
            this.Radius = 10;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
            this.KeyDown += new KeyEventHandler(this.Msg_KeyDown);
            this.Shown += new EventHandler(this.Msg_Shown);
            this.panel_btn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
