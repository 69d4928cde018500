/*
 * A 228-pixel-wide white user control that prints an order's identifier and a timestamp as label
 * text, filled in once when it is constructed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra.UI
{
	public class Print_58mm : UserControl
	{
		private IContainer components;

		private Label lab_dh;

		private Label lab_time;

		private Label label1;

		public Print_58mm(zOrder order)
		{
			this.InitializeComponent();
			// The order must not be null, because OrderId is read here. The time is taken at
			// construction and is never refreshed afterward.
			this.lab_dh.Text = "单号：" + order.OrderId;
			this.lab_time.Text = "时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void UserControl1_Load(object sender, EventArgs e)
		{
		}

		private void label1_Click(object sender, EventArgs e)
		{
		}

		private void lab_time_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lab_dh = new Label();
			this.lab_time = new Label();
			this.label1 = new Label();
			base.SuspendLayout();
			this.lab_dh.AutoSize = true;
			this.lab_dh.Dock = DockStyle.Top;
			this.lab_dh.Font = new Font("黑体", 8f, FontStyle.Bold);
			this.lab_dh.Location = new Point(0, 0);
			this.lab_dh.Name = "lab_dh";
			this.lab_dh.Size = new Size(44, 11);
			this.lab_dh.TabIndex = 0;
			this.lab_dh.Text = "单号：";
			this.lab_dh.TextAlign = ContentAlignment.MiddleLeft;
			this.lab_dh.Click += this.label1_Click;
			this.lab_time.AutoSize = true;
			this.lab_time.Font = new Font("黑体", 8f, FontStyle.Bold);
			this.lab_time.Location = new Point(24, 43);
			this.lab_time.Name = "lab_time";
			this.lab_time.Size = new Size(44, 11);
			this.lab_time.TabIndex = 1;
			this.lab_time.Text = "时间：";
			this.lab_time.TextAlign = ContentAlignment.MiddleLeft;
			this.lab_time.Click += this.lab_time_Click;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(38, 71);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "label1";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lab_time);
			base.Controls.Add(this.lab_dh);
			base.Name = "Print_58mm";
			base.Size = new Size(228, 225);
			base.Load += this.UserControl1_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
