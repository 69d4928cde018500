using ixvotra.tool;

namespace ixvotra
{
    /// <summary>
    /// Asks, once the basket is empty, whether the member stays on the next order. OK keeps the
    /// member, Cancel (and Esc) drops it.
    /// </summary>
    public class Form_User_Msg : zMsg
    {
        public Form_User_Msg() : base("会员", 161, "保留会员", "退出会员")
        {
            AcceptButton = null;
        }
    }
}
