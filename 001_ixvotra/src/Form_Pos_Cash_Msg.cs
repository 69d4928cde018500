using System.Drawing;
using ixvotra.tool;

namespace ixvotra
{
    /// <summary>
    /// Shows the change after a cash payment. Enter, Space or Esc closes it.
    /// </summary>
    public class Form_Pos_Cash_Msg : zMsg
    {
        public Form_Pos_Cash_Msg() : base("收款完成", 181, "确定", "")
        {
            AmountStyle(Color.Red);
        }
    }
}
