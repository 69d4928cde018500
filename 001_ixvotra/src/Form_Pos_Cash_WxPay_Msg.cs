using System.Drawing;
using ixvotra.tool;

namespace ixvotra
{
    /// <summary>
    /// Shows that a WeChat or Alipay payment came in; the caller may set the caption. Enter, Space
    /// or Esc closes it.
    /// </summary>
    public class Form_Pos_Cash_WxPay_Msg : zMsg
    {
        public Form_Pos_Cash_WxPay_Msg() : base("支付成功", 181, "确定", "")
        {
            AmountStyle(Color.FromArgb(0, 153, 0));
        }
    }
}
