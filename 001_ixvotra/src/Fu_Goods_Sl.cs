/*
 * A one-field modal editor over the private sl field. Shown writes sl into the text box, selects
 * the text and focuses it, so typing replaces the old number. 确定 and Enter both go through
 * btn_sure_Click, which parses the trimmed text with zTool.ConvertToInt into sl before closing
 * with OK. zTool.justInt filters the keys, and zDialog.Skin supplies the frame and the Esc
 * handler.
 */
namespace ixvotra
{
    using System;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 数量 of one colour/size row. Callers set Sl, show the dialog and read Sl back; closing
    /// without 确定 leaves it as it was.
    /// </summary>
    public class Fu_Goods_Sl : MyForm
    {
        private int sl;
        private DSkinTextBox tb_sl;

        public int Sl
        {
            get { return this.sl; }
            set { this.sl = value; }
        }

        public Fu_Goods_Sl()
        {
            this.InitializeComponent();
        }

        private void Fu_Goods_Sl_Shown(object sender, EventArgs e)
        {
            this.tb_sl.Text = this.sl.ToString();
            this.tb_sl.SelectAll();
            this.tb_sl.Focus();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            this.sl = zTool.ConvertToInt(this.tb_sl.Text.Trim());
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void tb_sl_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }

        private void tb_sl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the button handler, so both routes commit the quantity in exactly
                // the same way.
                this.btn_sure_Click(sender, e);
            }
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_sl = zDialog.Row(this, "数量:", 30, 60, 170);
            this.tb_sl.KeyPress += new KeyPressEventHandler(this.tb_sl_KeyPress);
            this.tb_sl.KeyDown += new KeyEventHandler(this.tb_sl_KeyDown);
            zDialog.Button(this, "确定", zDialog.Red, 30, 105, 260, 40, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "数量", 320, 165);
            base.Name = "Fu_Goods_Sl";
            base.Shown += new EventHandler(this.Fu_Goods_Sl_Shown);
            base.ResumeLayout(false);
        }
    }
}
