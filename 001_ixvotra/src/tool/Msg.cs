using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.UI;

namespace ixvotra.tool
{
    /// <summary>
    /// A message dialog: Info over 确定 or the texts a till dialog gives its buttons.
    /// </summary>
    public class zMsg : zBox
    {
        private DSkinLabel lab_info = new DSkinLabel();

        protected zMsg(string caption, int h, string sure, string cancel) : base(caption, h, sure, cancel)
        {
            lab_info.AutoSize = false;
            lab_info.Dock = DockStyle.Fill;
            lab_info.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lab_info.Padding = new Padding(12, 0, 12, 0);
            lab_info.TextAlign = ContentAlignment.MiddleCenter;
            body.Controls.Add(lab_info);
        }

        public string Info
        {
            get { return lab_info.Text; }
            set { lab_info.Text = value; }
        }

        /// <summary>The large coloured text of the till's payment messages, closed by 确定 alone.</summary>
        protected void AmountStyle(Color color)
        {
            lab_info.Font = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Point, 134);
            lab_info.ForeColor = color;
            Btn_cancel_visable = false;
            CancelButton = btn_sure;
        }
    }

    /// <summary>
    /// The message box: Info with 确定, and 取消 too when Btn_cancel_visable. DialogResult is OK
    /// only after 确定 (or Enter); Esc cancels.
    /// </summary>
    public class Msg : zMsg
    {
        public Msg() : base("提示", 181, "确定", "取消")
        {
            btn_sure.BaseColor = btn_sure.ButtonBorderColor = info.COLOR_BLUE;
            Btn_cancel_visable = false;
            CancelButton = null;
            KeyPreview = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            };
        }
    }
}
