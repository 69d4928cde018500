/*
 * A modal wait box tied to the static info.loading flag. Once shown, it checks the flag every 100
 * ms and closes itself as soon as the flag is false. info.loading must already be true when
 * ShowDialog is called, or the first tick closes the box at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ixvotra
{
    /// <summary>
    /// Shown modally while a report loads on a worker thread; closes itself once the worker has
    /// cleared info.loading.
    /// </summary>
    public partial class Form_Loading : MyForm
    {
        public Form_Loading()
        {
            InitializeComponent();
        }

        public string TextInfo
        {
            get { return this.lab_info.Text; }
            set { this.lab_info.Text = value; }
        }

        private void timer_check_Tick(object sender, EventArgs e)
        {
            // The timer ticks on the UI thread, so Close is called there and not from the worker.
            if (!info.loading)
            {
                this.timer_check.Stop();
                this.Close();
            }
        }

        private void Form_Loading_Shown(object sender, EventArgs e)
        {
            // Started at Shown, so the flag is first checked only after the box is visible.
            this.timer_check.Start();
        }

        private System.ComponentModel.IContainer components = null;
        private DSkinLabel lab_info;
        private Timer timer_check;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lab_info = new DSkinLabel();
            this.timer_check = new Timer(this.components);
            this.SuspendLayout();
            this.lab_info.AutoSize = false;
            this.lab_info.Dock = DockStyle.Fill;
            this.lab_info.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lab_info.ForeColor = Color.FromArgb(0, 153, 203);
            this.lab_info.Name = "lab_info";
            this.lab_info.Text = "数据读取中。。。";
            this.lab_info.TextAlign = ContentAlignment.MiddleCenter;
            this.timer_check.Interval = 100;
            this.timer_check.Tick += new EventHandler(this.timer_check_Tick);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 2;
            this.CanResize = false;
            this.CaptionHeight = 0;
            this.ClientSize = new Size(280, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lab_info);
            this.DrawIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Loading";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Shown += new EventHandler(this.Form_Loading_Shown);
            this.ResumeLayout(false);
        }
    }
}
