/*
 * Static builders that style a MyForm and create controls already added to a parent at given pixel
 * positions. Each builder returns its control so callers can hook events or keep it in a field.
 * Skin calls Frame for the shared border and caption, then adds a centred bold caption, a shadow
 * and an Esc handler. Row pairs Label with a text box 90 pixels to its right. Grid and Column set
 * up a DSkinGridList whose columns read named properties of the bound items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;

namespace ixvotra.UI
{
    /// <summary>
    /// The look the small back-office dialogs share with Form_Cashier_Edit and Form_Cashier: blue
    /// caption and border, bold labels, blue-text boxes, rounded buttons, grids with a tinted header.
    /// </summary>
    internal static class zDialog
    {
        public static readonly Color Red = Color.FromArgb(203, 99, 110);
        public static readonly Color Green = Color.FromArgb(95, 179, 179);
        public static readonly Color Grey = Color.FromArgb(166, 159, 135);

        public static void Skin(MyForm f, string caption, int w, int h)
        {
            Frame(f, caption, w, h);
            f.CaptionCenter = true;
            f.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            f.CaptionHeight = 40;
            f.CaptionShowMode = TextShowModes.Ordinary;
            // KeyPreview lets the form's KeyDown see Esc even while a child control has the focus,
            // which the handler below relies on.
            f.KeyPreview = true;
            f.ShadowColor = Color.DimGray;
            f.ShadowWidth = 3;
            // Escape closes every dialog, as in the first commit's dialogs.
            f.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) f.Close(); };
        }

        /// <summary>The blue caption and border of every small dialog (Skin's and zBox's).</summary>
        public static void Frame(MyForm f, string caption, int w, int h)
        {
            f.BackColor = Color.White;
            f.BorderColor = info.COLOR_BLUE;
            f.BorderWidth = 5;
            f.CanResize = false;
            f.CaptionBackColors = new Color[] { info.COLOR_BLUE };
            f.CaptionColor = Color.White;
            f.ClientSize = new Size(w, h);
            f.CloseBox.NormalColor = Color.White;
            f.DoubleClickMaximized = false;
            f.DrawIcon = false;
            f.EnableAnimation = false;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            f.Radius = 10;
            // CenterParent centres the form on its owner when it is opened with ShowDialog; a
            // plain Show ignores this setting.
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = caption;
        }

        public static DSkinLabel Label(Control p, string text, int x, int y, int w)
        {
            DSkinLabel lab = new DSkinLabel();
            lab.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            lab.Location = new Point(x, y);
            lab.Size = new Size(w, 20);
            lab.Text = text;
            p.Controls.Add(lab);
            return lab;
        }

        /// <summary>A label and its text box on one line; a star marks a required field.</summary>
        public static DSkinTextBox Row(Control p, string text, int x, int y, int w, bool star = false)
        {
            if (star)
            {
                // The red star takes the 12 pixels left of x, on the same y + 3 line as the label:
                // for x = 30 it covers 18 to 30.
                Label(p, "*", x - 12, y + 3, 12).ForeColor = Color.Red;
            }
            // Labels are 90 wide and sit 3 pixels lower than the 29-pixel box, which starts at x +
            // 90.
            Label(p, text, x, y + 3, 90);
            DSkinTextBox tb = new DSkinTextBox();
            tb.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            tb.ForeColor = info.COLOR_BLUE;
            tb.Location = new Point(x + 90, y);
            tb.Size = new Size(w, 29);
            p.Controls.Add(tb);
            return tb;
        }

        public static DSkinButton Button(Control p, string text, Color color, int x, int y, int w, int h, EventHandler click)
        {
            DSkinButton btn = new DSkinButton();
            btn.BaseColor = color;
            btn.ButtonBorderColor = color;
            btn.ButtonBorderWidth = 1;
            // Buttons taller than 40 pixels get a bold 15-point font, and the rest a regular
            // 10.5-point font. Fu_Goods_Sl's 40-high 确定 stays regular, while a 41-high button
            // would be bold.
            btn.Font = new Font("宋体", h > 40 ? 15f : 10.5f, h > 40 ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point, 134);
            btn.ForeColor = Color.White;
            btn.IsPureColor = true;
            btn.Location = new Point(x, y);
            btn.Radius = 10;
            btn.ShowButtonBorder = true;
            btn.Size = new Size(w, h);
            // Buttons are left out of the tab order by default; zBox puts its two buttons back
            // into it.
            btn.TabStop = false;
            btn.Text = text;
            // A null click adds no handler, which is how zBox's cancel button is built.
            btn.Click += click;
            p.Controls.Add(btn);
            return btn;
        }

        public static DSkinGridList Grid(Control p, int x, int y, int w, int h)
        {
            DSkinGridList gd = new DSkinGridList();
            DSkinLinearGradientBrush bh = new DSkinLinearGradientBrush();
            bh.Colors.Add(new BlendColor { Color = Color.FromArgb(214, 232, 236), Position = 1f });
            gd.ColumnHeaderBrush = bh;
            gd.ColumnHeight = 36;
            gd.RowHeight = 32;
            gd.GridLineColor = Color.FromArgb(180, 211, 216);
            gd.HeaderFont = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
            gd.HeaderForeColor = info.COLOR_BLUE;
            gd.ForeColor = Color.Black;
            gd.Location = new Point(x, y);
            gd.Size = new Size(w, h);
            p.Controls.Add(gd);
            return gd;
        }

        public static void Column(DSkinGridList gd, string name, string property, int width)
        {
            DSkinGridListColumn col = new DSkinGridListColumn();
            col.Name = name;
            // DataPropertyName is the property read from each bound item to fill this column.
            col.DataPropertyName = property;
            col.Width = width;
            gd.Columns.Add(col);
        }
    }
}
