using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.tool;
using ixvotra.UI;

namespace ixvotra
{
    /// <summary>
    /// The quantity of a sold line to return. Sl comes in as the sold quantity; OK gives the
    /// quantity entered, which must be above 0 and at most the sold quantity.
    /// </summary>
    public class Form_Pos_Refound : zBox
    {
        private double sl = 0;
        private DSkinLabel lab_sl;
        private DSkinTextBox tb_sl;

        public double Sl
        {
            get { return sl; }
            set { sl = value; }
        }

        public Form_Pos_Refound() : base("退货", 161, "确定", "取消")
        {
            lab_sl = zDialog.Label(body, "退货数量:", 22, 22, 190);
            lab_sl.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            tb_sl = Entry(216, 144, "");
            tb_sl.TextAlign = HorizontalAlignment.Center;
            tb_sl.KeyPress += delegate (object s, KeyPressEventArgs e) { zTool.justInt(s, e); };
            Load += delegate
            {
                lab_sl.Text = "退货数量(已售" + sl + "):";
                tb_sl.Text = sl.ToString();
            };
            Shown += delegate { tb_sl.SelectAll(); };
        }

        protected override bool Sure()
        {
            double d;
            if (!double.TryParse(tb_sl.Text.Trim(), out d) || d <= 0 || d > sl)
            {
                zTool.msg("退货数量必须大于0且不超过" + sl + "！");
                tb_sl.Focus();
                return false;
            }
            sl = d;
            return true;
        }
    }
}
