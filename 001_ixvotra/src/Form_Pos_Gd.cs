using DSkin.Controls;
using ixvotra.UI;

namespace ixvotra
{
    /// <summary>
    /// Holds the current order: takes an optional note. OK means hold it.
    /// </summary>
    public class Form_Pos_Gd : zBox
    {
        private string bz = "";
        private DSkinTextBox tb_bz;

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }

        public Form_Pos_Gd() : base("挂单", 161, "挂单", "取消")
        {
            tb_bz = Entry(22, 338, "挂单备注（可不填）");
        }

        protected override bool Sure()
        {
            bz = tb_bz.Text.Trim();
            return true;
        }
    }
}
