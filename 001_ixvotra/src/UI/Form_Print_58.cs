/*
 * A fixed 228×500 white window with no border, opened centered on its parent, that cannot be
 * resized, minimized or maximized. It shows two static caption labels, and its load handler does
 * nothing.
 */
using DSkin.Controls;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ixvotra.UI
{
	public class Form_Print_58 : MyForm
	{
		private IContainer components;

		private DSkinLabel dSkinLabel1;

		private DSkinLabel dSkinLabel2;

		public Form_Print_58()
		{
			this.InitializeComponent();
		}

		private void Form_Print_58_Load(object sender, EventArgs e)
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
			this.dSkinLabel1 = new DSkinLabel();
			this.dSkinLabel2 = new DSkinLabel();
			base.SuspendLayout();
			this.dSkinLabel1.Location = new Point(7, 6);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new Size(29, 16);
			this.dSkinLabel1.TabIndex = 0;
			this.dSkinLabel1.Text = "单号";
			this.dSkinLabel2.Location = new Point(7, 28);
			this.dSkinLabel2.Name = "dSkinLabel2";
			this.dSkinLabel2.Size = new Size(29, 16);
			this.dSkinLabel2.TabIndex = 1;
			this.dSkinLabel2.Text = "时间";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.BorderWidth = 0;
			base.CanResize = false;
			base.ClientSize = new Size(228, 500);
			base.Controls.Add(this.dSkinLabel2);
			base.Controls.Add(this.dSkinLabel1);
			base.DrawIcon = false;
			base.EnableAnimation = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_Print_58";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "";
			base.Load += this.Form_Print_58_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
