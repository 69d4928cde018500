/*
 * A subclass passes a caption, a button text and the message shown when nothing is chosen. It must
 * assign list before the form loads and implement Picked to copy out row i. The constructor builds
 * the grid and the 74-pixel bottom bar, then hooks Load to bind and Shown to focus the grid. The
 * grid's double click, btn_sure and the form's Enter key all go to pick, which checks the
 * selection through Selected before calling Picked.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.tool;

namespace ixvotra.UI
{
    /// <summary>
    /// The till's grid pickers: the rows of list, Up and Down wrapping round, Enter, a double click
    /// or btn_sure taking the selected row (Picked, then OK), Esc closing.
    /// </summary>
    public abstract class zPick : MyForm
    {
        protected IList list;
        protected DSkinGridList gd;
        protected DSkinButton btn_sure;
        private DSkinPanel panel_btn = new DSkinPanel();
        private string none;

        protected zPick(string caption, string sure, string none)
        {
            this.none = none;
            // Skin also turns on KeyPreview, which is why zPick_KeyDown on the form receives Enter
            // and the arrow keys while the grid has the focus.
            zDialog.Skin(this, caption, 570, 472);
            BackColor = Color.WhiteSmoke;
            CaptionOffset = new Point(30, 5);
            gd = zDialog.Grid(this, 0, 0, 562, 274);
            gd.Borders.AllColor = Color.FromArgb(180, 211, 216);
            gd.ColumnHeight = 40;
            gd.Dock = DockStyle.Fill;
            gd.DoubleItemsBackColor = Color.Transparent;
            gd.EnablePage = false;
            gd.HeaderFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            gd.RowHeight = 40;
            gd.SelectedItemsBackColor = Color.FromArgb(51, 153, 255);
            gd.ItemDoubleClick += delegate { pick(); };
            panel_btn.BackColor = Color.Transparent;
            panel_btn.Borders.TopColor = Color.Silver;
            panel_btn.Dock = DockStyle.Bottom;
            panel_btn.Size = new Size(562, 74);
            Controls.Add(panel_btn);
            btn_sure = zDialog.Button(panel_btn, sure, zDialog.Red, 426, 23, 120, 35, delegate { pick(); });
            Load += delegate { bind(); };
            Shown += delegate { gd.Focus(); };
            KeyDown += zPick_KeyDown;
        }

        /// <summary>The grey button left of btn_sure.</summary>
        protected DSkinButton SecondButton(string text, EventHandler click)
        {
            return zDialog.Button(panel_btn, text, zDialog.Grey, 304, 23, 91, 35, click);
        }

        protected void bind()
        {
            gd.DataSource = list;
            gd.DataBind();
            if (list.Count > 0)
            {
                // An empty list leaves nothing selected, so taking a row then shows the none
                // message.
                gd.SelectedItem = gd.Rows[0];
            }
        }

        /// <summary>Enter takes the selected row; Up and Down wrap round.</summary>
        private void zPick_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pick();
            }
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && gd.Rows.Count > 0)
            {
                // With 5 rows, Up on row 0 gives -1 and moves to row 4, and Down on row 4 gives 5
                // and moves to row 0.
                int i = zTool.getGdSeleted(gd) + (e.KeyCode == Keys.Up ? -1 : 1);
                if (i < 0) { i = gd.Rows.Count - 1; }
                if (i >= gd.Rows.Count) { i = 0; }
                gd.SelectedItem = gd.Rows[i];
            }
        }

        /// <summary>The selected row, or -1 after asking for one.</summary>
        protected int Selected()
        {
            int i = zTool.getGdSeleted(gd);
            if (i < 0)
            {
                zTool.msg(none);
            }
            return i;
        }

        protected abstract void Picked(int i);

        private void pick()
        {
            int i = Selected();
            if (i < 0)
            {
                return;
            }
            // Picked runs before DialogResult is set, so the subclass's output is already in place
            // when ShowDialog returns OK.
            Picked(i);
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
