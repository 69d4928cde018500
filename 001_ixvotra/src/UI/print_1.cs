/*
 * A white 228×98 user control holding two placeholder labels. Nothing changes their text after
 * InitializeComponent, and the load handler is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra.UI
{
	public class print_1 : UserControl
	{
		private IContainer components;

		private Label label1;

		private Label label2;

		public print_1()
		{
			this.InitializeComponent();
		}

		private void print_1_Load(object sender, EventArgs e)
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
			this.label1 = new Label();
			this.label2 = new Label();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(62, 20);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "label1";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(43, 43);
			this.label2.Name = "label2";
			this.label2.Size = new Size(41, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "label2";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Name = "print_1";
			base.Size = new Size(228, 98);
			base.Load += this.print_1_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
