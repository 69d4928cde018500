using DSkin.Controls;
using ixvotra.UI;

namespace ixvotra
{
    /// <summary>
    /// The order's note: Info comes in as the current note and goes out as the edited one; Cancel
    /// and Esc leave it as it was.
    /// </summary>
    public class Form_Pos_Cash_Bz : zBox
    {
        private string info = "";
        private DSkinTextBox tb_bz;

        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        public Form_Pos_Cash_Bz() : base("订单备注", 161, "确定", "取消")
        {
            tb_bz = Entry(22, 338, "请输入订单备注");
            Load += delegate { tb_bz.Text = info; };
        }

        protected override bool Sure()
        {
            info = tb_bz.Text.Trim();
            return true;
        }
    }
}
