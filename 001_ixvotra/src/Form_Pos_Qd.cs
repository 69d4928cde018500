using ixvotra.UI;
using System.Collections.Generic;

namespace ixvotra
{
    /// <summary>
    /// The held orders: Data comes in as the till's list and goes back without the order that
    /// was recalled here; Order is the recalled one, or null.
    /// </summary>
    public class Form_Pos_Qd : zPick
    {
        private zOrder order = null;

        internal List<zOrder> Data
        {
            get { return (List<zOrder>)list; }
            set { list = value; }
        }

        internal zOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        public Form_Pos_Qd() : base("取单", "取单", "请先选择一个订单！")
        {
            list = new List<zOrder>();
            zDialog.Column(gd, "挂单时间", "Time", 170);
            zDialog.Column(gd, "会员", "UserId", 100);
            zDialog.Column(gd, "金额¥", "Money", 80);
            zDialog.Column(gd, "备注", "Bz", 200);
        }

        protected override void Picked(int i)
        {
            order = Data[i];
            Data.RemoveAt(i);
        }
    }
}
