/*
 * A composite date input: three text boxes for year, month and day, each followed by a label,
 * docked inside one panel. Text joins the boxes into a parsed date string and splits an assigned
 * string back into them. Key and text-change handlers limit each box's length and move focus from
 * year to month to day. The z-prefixed properties restyle all boxes or all labels at once.
 */
using DSkin.Controls;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra.UI
{
	public class DateBox : DSkinUserControl
	{
		private IContainer components;

		private DSkinPanel dSkinPanel1;

		private DSkinTextBox tb_yyyy;

		private DSkinLabel lab_yyyy;

		private DSkinTextBox tb_mm;

		private DSkinLabel lab_mm;

		private DSkinTextBox tb_dd;

		private DSkinLabel lab_dd;

		private Color tbColor = Color.Black;

		private Color labColor = Color.Black;

		private Color tbBorldColor = Color.Black;

		[Browsable(true)]
		public string Text
		{
			get
			{
				string result = "";
				try
				{
					// The boxes are joined with hyphens, so an empty or out-of-range part makes
					// Parse throw, and the getter then returns the empty string.
					DateTime d = DateTime.Parse(this.tb_yyyy.Text + "-" + this.tb_mm.Text + "-" + this.tb_dd.Text);
					// The parts are rebuilt without zero padding, so month text "05" comes back as
					// "5".
					result = d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString();
				}
				catch (Exception)
				{
				}
				return result;
			}
			set
			{
				try
				{
					DateTime dateTime = DateTime.Parse(value);
					this.tb_yyyy.Text = dateTime.Year.ToString();
					this.tb_mm.Text = dateTime.Month.ToString();
					this.tb_dd.Text = dateTime.Day.ToString();
				}
				catch (Exception)
				{
					// Any value that cannot be parsed, including an empty one, clears all three
					// boxes.
					this.tb_yyyy.Text = "";
					this.tb_mm.Text = "";
					this.tb_dd.Text = "";
				}
			}
		}

		public int zTbWidth
		{
			get
			{
				return this.tb_dd.Width;
			}
			set
			{
				// Only the month and day widths are set, because the year box is docked to fill
				// and takes whatever width is left.
				this.tb_dd.Width = value;
				this.tb_mm.Width = value;
			}
		}

		public Color zTbColor
		{
			get
			{
				return this.tb_yyyy.ForeColor;
			}
			set
			{
				this.tb_yyyy.ForeColor = value;
				this.tb_dd.ForeColor = value;
				this.tb_mm.ForeColor = value;
			}
		}

		public Font zTbFont
		{
			get
			{
				return this.tb_yyyy.Font;
			}
			set
			{
				this.tb_yyyy.Font = value;
				this.tb_dd.Font = value;
				this.tb_mm.Font = value;
			}
		}

		public Font zLabFont
		{
			get
			{
				return this.lab_yyyy.Font;
			}
			set
			{
				this.lab_yyyy.Font = value;
				this.lab_dd.Font = value;
				this.lab_mm.Font = value;
			}
		}

		public Color zLabColor
		{
			get
			{
				return this.lab_yyyy.ForeColor;
			}
			set
			{
				this.lab_yyyy.ForeColor = value;
				this.lab_dd.ForeColor = value;
				this.lab_mm.ForeColor = value;
			}
		}

		public Color zTbBorldColor
		{
			get
			{
				return this.tb_yyyy.BorderColor;
			}
			set
			{
				this.tb_yyyy.BorderColor = value;
				this.tb_dd.BorderColor = value;
				this.tb_mm.BorderColor = value;
			}
		}

		public DateBox()
		{
			this.InitializeComponent();
		}

		private void DateBox_Load(object sender, EventArgs e)
		{
		}

		private void DateBox_FontChanged(object sender, EventArgs e)
		{
			// This also copies the control's ForeColor onto every box and label, so a later font
			// change overrides colors set through zTbColor or zLabColor.
			this.tb_yyyy.Font = base.Font;
			this.tb_dd.Font = base.Font;
			this.tb_mm.Font = base.Font;
			this.lab_dd.Font = base.Font;
			this.lab_mm.Font = base.Font;
			this.lab_yyyy.Font = base.Font;
			this.tb_yyyy.ForeColor = base.ForeColor;
			this.tb_mm.ForeColor = base.ForeColor;
			this.tb_dd.ForeColor = base.ForeColor;
			this.lab_yyyy.ForeColor = base.ForeColor;
			this.lab_mm.ForeColor = base.ForeColor;
			this.lab_dd.ForeColor = base.ForeColor;
		}

		private void tb_yyyy_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, true);
			// KeyPress fires before the typed character is inserted. A box that already holds four
			// characters is emptied, and the new key, unless it is marked handled, starts a fresh
			// year.
			if (this.tb_yyyy.Text.Length >= 4)
			{
				this.tb_yyyy.Text = "";
			}
		}

		private void tb_yyyy_TextChanged(object sender, EventArgs e)
		{
			if (this.tb_yyyy.Text.Length >= 4)
			{
				// Four year characters move focus to month, and two month characters move it on to
				// day.
				this.tb_mm.Focus();
			}
		}

		private void tb_mm_TextChanged(object sender, EventArgs e)
		{
			if (this.tb_mm.Text.Length >= 2)
			{
				this.tb_dd.Focus();
			}
		}

		private void tb_dd_TextChanged(object sender, EventArgs e)
		{
		}

		private void tb_mm_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, true);
			if (this.tb_mm.Text.Length >= 2)
			{
				this.tb_mm.Text = "";
			}
		}

		private void tb_dd_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, true);
			if (this.tb_dd.Text.Length >= 2)
			{
				this.tb_dd.Text = "";
			}
		}

		private void DateBox_Enter(object sender, EventArgs e)
		{
			// The inner boxes have TabStop off, so entering the control always puts the caret in
			// the year box first.
			this.tb_yyyy.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The right-docked children stack leftward from lab_dd at x=142, and tb_yyyy fills the
		/// rest: 159 − 3·17 − 2·28 = 52 px.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DateBox));
			this.dSkinPanel1 = new DSkinPanel();
			this.tb_yyyy = new DSkinTextBox();
			this.lab_yyyy = new DSkinLabel();
			this.tb_mm = new DSkinTextBox();
			this.lab_mm = new DSkinLabel();
			this.tb_dd = new DSkinTextBox();
			this.lab_dd = new DSkinLabel();
			this.dSkinPanel1.SuspendLayout();
			base.SuspendLayout();
			this.dSkinPanel1.BackColor = Color.Transparent;
			this.dSkinPanel1.Controls.Add(this.tb_yyyy);
			this.dSkinPanel1.Controls.Add(this.lab_yyyy);
			this.dSkinPanel1.Controls.Add(this.tb_mm);
			this.dSkinPanel1.Controls.Add(this.lab_mm);
			this.dSkinPanel1.Controls.Add(this.tb_dd);
			this.dSkinPanel1.Controls.Add(this.lab_dd);
			this.dSkinPanel1.Dock = DockStyle.Fill;
			this.dSkinPanel1.Location = new Point(0, 0);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
			this.dSkinPanel1.Size = new Size(159, 21);
			this.dSkinPanel1.TabIndex = 0;
			this.dSkinPanel1.Text = "dSkinPanel1";
			this.tb_yyyy.BitmapCache = false;
			this.tb_yyyy.BorderColor = Color.Transparent;
			this.tb_yyyy.Dock = DockStyle.Fill;
			this.tb_yyyy.FocusedBorderColor = Color.Transparent;
			this.tb_yyyy.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_yyyy.ForeColor = Color.FromArgb(0, 153, 203);
			this.tb_yyyy.HoverBorderColor = Color.Transparent;
			this.tb_yyyy.Location = new Point(0, 0);
			this.tb_yyyy.Name = "tb_yyyy";
			this.tb_yyyy.Size = new Size(52, 21);
			this.tb_yyyy.TabIndex = 0;
			this.tb_yyyy.TabStop = false;
			this.tb_yyyy.TextAlign = HorizontalAlignment.Right;
			this.tb_yyyy.TransparencyKey = Color.Empty;
			this.tb_yyyy.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_yyyy.WaterText = "";
			this.tb_yyyy.WaterTextOffset = new Point(0, 0);
			this.tb_yyyy.TextChanged += this.tb_yyyy_TextChanged;
			this.tb_yyyy.KeyPress += this.tb_yyyy_KeyPress;
			this.lab_yyyy.Dock = DockStyle.Right;
			this.lab_yyyy.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_yyyy.ForeColor = Color.Black;
			this.lab_yyyy.Location = new Point(52, 0);
			this.lab_yyyy.Name = "lab_yyyy";
			this.lab_yyyy.Padding = new Padding(0, 5, 0, 0);
			this.lab_yyyy.Size = new Size(17, 21);
			this.lab_yyyy.TabIndex = 42;
			this.lab_yyyy.TabStop = false;
			this.lab_yyyy.Text = "年";
			this.lab_yyyy.TextAlign = ContentAlignment.MiddleCenter;
			this.lab_yyyy.TextInnerPadding = new Padding(0, 2, 0, 0);
			this.tb_mm.BitmapCache = false;
			this.tb_mm.BorderColor = Color.Transparent;
			this.tb_mm.Dock = DockStyle.Right;
			this.tb_mm.FocusedBorderColor = Color.Transparent;
			this.tb_mm.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_mm.ForeColor = Color.FromArgb(0, 153, 203);
			this.tb_mm.HoverBorderColor = Color.Transparent;
			this.tb_mm.Location = new Point(69, 0);
			this.tb_mm.Name = "tb_mm";
			this.tb_mm.Size = new Size(28, 21);
			this.tb_mm.TabIndex = 41;
			this.tb_mm.TabStop = false;
			this.tb_mm.TextAlign = HorizontalAlignment.Center;
			this.tb_mm.TransparencyKey = Color.Empty;
			this.tb_mm.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_mm.WaterText = "";
			this.tb_mm.WaterTextOffset = new Point(0, 0);
			this.tb_mm.TextChanged += this.tb_mm_TextChanged;
			this.tb_mm.KeyPress += this.tb_mm_KeyPress;
			this.lab_mm.Dock = DockStyle.Right;
			this.lab_mm.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_mm.ForeColor = Color.Black;
			this.lab_mm.Location = new Point(97, 0);
			this.lab_mm.Name = "lab_mm";
			this.lab_mm.Size = new Size(17, 21);
			this.lab_mm.TabIndex = 40;
			this.lab_mm.TabStop = false;
			this.lab_mm.Text = "月";
			this.lab_mm.TextAlign = ContentAlignment.MiddleCenter;
			this.lab_mm.TextInnerPadding = new Padding(0, 2, 0, 0);
			this.tb_dd.BitmapCache = false;
			this.tb_dd.BorderColor = Color.Transparent;
			this.tb_dd.Dock = DockStyle.Right;
			this.tb_dd.FocusedBorderColor = Color.Transparent;
			this.tb_dd.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_dd.ForeColor = Color.FromArgb(0, 153, 203);
			this.tb_dd.HoverBorderColor = Color.Transparent;
			this.tb_dd.Location = new Point(114, 0);
			this.tb_dd.Name = "tb_dd";
			this.tb_dd.Size = new Size(28, 21);
			this.tb_dd.TabIndex = 39;
			this.tb_dd.TabStop = false;
			this.tb_dd.TextAlign = HorizontalAlignment.Center;
			this.tb_dd.TransparencyKey = Color.Empty;
			this.tb_dd.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_dd.WaterText = "";
			this.tb_dd.WaterTextOffset = new Point(0, 0);
			this.tb_dd.TextChanged += this.tb_dd_TextChanged;
			this.tb_dd.KeyPress += this.tb_dd_KeyPress;
			this.lab_dd.Dock = DockStyle.Right;
			this.lab_dd.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_dd.ForeColor = Color.Black;
			this.lab_dd.Location = new Point(142, 0);
			this.lab_dd.Name = "lab_dd";
			this.lab_dd.Size = new Size(17, 21);
			this.lab_dd.TabIndex = 38;
			this.lab_dd.TabStop = false;
			this.lab_dd.Text = "日";
			this.lab_dd.TextAlign = ContentAlignment.MiddleCenter;
			this.lab_dd.TextInnerPadding = new Padding(0, 2, 0, 0);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = Color.White;
			base.Borders.AllColor = Color.Gray;
			base.Borders.BottomColor = Color.Gray;
			base.Borders.LeftColor = Color.Gray;
			base.Borders.RightColor = Color.Gray;
			base.Borders.TopColor = Color.Gray;
			base.Controls.Add(this.dSkinPanel1);
			this.ForeColor = SystemColors.ControlText;
			base.Name = "DateBox";
			base.Size = new Size(159, 21);
			base.Load += this.DateBox_Load;
			this.FontChanged += this.DateBox_FontChanged;
			this.Enter += this.DateBox_Enter;
			this.dSkinPanel1.ResumeLayout(false);
			this.dSkinPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
