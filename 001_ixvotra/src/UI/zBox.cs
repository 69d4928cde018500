/*
 * The constructor builds the frame in a fixed order. zDialog.Frame styles the window and sizes it
 * to 388 by h, then body fills the client area and the 54-pixel bar docks at the bottom, with the
 * cancel button at x 70 and the sure button at 210. A subclass passes its caption, its height and
 * the two button texts, adds its fields with Entry, and overrides Sure to check and store them.
 * Returning false from Sure leaves the dialog open for correction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace ixvotra.UI
{
    /// <summary>
    /// The frame of the message box and the till's small dialogs: a body over a grey bar with
    /// btn_sure (OK once Sure() agrees; Enter) and btn_cancle (Cancel; Esc).
    /// </summary>
    public class zBox : MyForm
    {
        protected DSkinPanel body = new DSkinPanel();
        protected DSkinPanel panel_btn = new DSkinPanel();
        protected DSkinButton btn_sure;
        protected DSkinButton btn_cancle;

        protected zBox(string caption, int h, string sure, string cancel)
        {
            zDialog.Frame(this, caption, 388, h);
            Name = GetType().Name;
            CaptionOffset = new Point(3, 3);
            body.BackColor = Color.Transparent;
            body.Dock = DockStyle.Fill;
            panel_btn.BackColor = Color.WhiteSmoke;
            panel_btn.Borders.TopColor = Color.Silver;
            panel_btn.Dock = DockStyle.Bottom;
            panel_btn.Size = new Size(380, 54);
            btn_cancle = zDialog.Button(panel_btn, cancel, zDialog.Grey, 70, 9, 120, 35, null);
            // Setting DialogResult on the button makes a click close the modal form with Cancel,
            // with no handler needed.
            btn_cancle.DialogResult = DialogResult.Cancel;
            btn_sure = zDialog.Button(panel_btn, sure, Color.FromArgb(255, 85, 85), 210, 9, 150, 35, btn_sure_Click);
            btn_sure.TabStop = btn_cancle.TabStop = true;
            Controls.Add(body);
            Controls.Add(panel_btn);
            AcceptButton = btn_sure;
            CancelButton = btn_cancle;
            Shown += delegate { btn_sure.Focus(); };
        }

        public bool Btn_cancel_visable
        {
            get { return btn_cancle.Visible; }
            set
            {
                btn_cancle.Visible = value;
                // Without the cancel button, btn_sure moves to 119 so that its 150-pixel width is
                // centred in the 388-wide bar: 119 + 75 = 194.
                btn_sure.Left = value ? 210 : 119;
            }
        }

        /// <summary>Takes what was entered; false keeps the dialog open.</summary>
        protected virtual bool Sure()
        {
            return true;
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            if (Sure())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>A text box in the body that gets the focus and takes Enter for btn_sure.</summary>
        protected DSkinTextBox Entry(int x, int w, string water)
        {
            DSkinTextBox tb = new DSkinTextBox();
            tb.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tb.Location = new Point(x, 17);
            tb.Size = new Size(w, 29);
            tb.WaterFont = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tb.WaterText = water;
            tb.WaterTextOffset = new Point(7, 7);
            tb.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) btn_sure_Click(s, e); };
            body.Controls.Add(tb);
            // Enter is handled by the box's own KeyDown, so the form's AcceptButton is cleared to
            // leave only that one path to btn_sure.
            AcceptButton = null;
            // Each call adds its own Shown handler, and these run after the constructor's btn_sure
            // focus. With several entries, the one added last ends up with the focus.
            Shown += delegate { tb.Focus(); };
            return tb;
        }
    }
}
