/*
 * Prompts for a password in a masked box and stores the trimmed entry in pass when confirm is
 * clicked or Enter is pressed. pass starts empty, so it stays empty if confirm never runs and no
 * caller sets Pass.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ixvotra
{
    public partial class Form_Pos_Cash_Pass : MyForm
    {
        public Form_Pos_Cash_Pass()
        {
            InitializeComponent();
        }
        public String Pass
        {
            get { return pass; }
            set { pass = value; }
        }
        String pass = "";
        private void Msg_Load(object sender, EventArgs e)
        {
            
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // Trimming means an entry of only spaces leaves Pass empty.
            pass = tb_bz.Text.Trim();
            this.Close();
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {

        }

        private void Form_Pos_Cash_Pass_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load, since the box cannot take focus before the
            // form is visible.
            tb_bz.Focus();
        }

        private void tb_bz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_sure_Click(sender, e);
            }
        }
    }
}
