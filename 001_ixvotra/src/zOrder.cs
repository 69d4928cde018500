/*
 * Holds one sale as a plain data object. Every field starts as an empty string, zero, a new zUser
 * or zSeller, or an empty goods list, so a new order has no null members until a setter assigns
 * one. Each property reads and writes its backing field directly, with no checks and no derived
 * values. Pairs such as UserId and User, or SellerId and Seller, stay in agreement only if the
 * caller sets both.
 */
using System.Collections.Generic;
using ixvotra.data;

namespace ixvotra
{
    /// <summary>
    /// One sale: its header, member, seller and lines.
    /// </summary>
    public class zOrder
    {
        private string orderId = "";
        private string time = "";
        /// <summary>
        /// A new zUser rather than null. It is stored apart from UserId, and nothing here links the
        /// two.
        /// </summary>
        private zUser user = new zUser();
        private string userId = "";
        private zSeller seller = new zSeller();
        private string sellerId = "";
        private List<zGood> goods = new List<zGood>();
        /// <summary>
        /// Amounts are doubles, so sums over many lines can carry binary rounding. No property
        /// computes Money, Shoukuan, Zhaoling or Refund from another.
        /// </summary>
        private double money = 0;
        private double shoukuan = 0;
        private double zhaoling = 0;
        private double jf = 0;
        private string payMethod = "";
        private string cashier = "";
        private string bz = "";
        private double refund = 0;
        private double maoli = 0;
        /// <summary>
        /// ProfitRate is kept as text while Maoli is a double, and nothing here converts between
        /// them.
        /// </summary>
        private string profitRate = "";
        /// <summary>
        /// Itemcount is a double, so it can hold fractional quantities.
        /// </summary>
        private double itemcount = 0;
        private string html = "";
        private string wxPayUrl = "";

        public string OrderId { get => orderId; set => orderId = value; }
        public string Time { get => time; set => time = value; }
        public zUser User { get => user; set => user = value; }
        public string UserId { get => userId; set => userId = value; }
        public zSeller Seller { get => seller; set => seller = value; }
        public string SellerId { get => sellerId; set => sellerId = value; }
        /// <summary>
        /// Goods is internal, unlike the other properties, so only this assembly can reach it. The
        /// setter replaces the list reference as a whole.
        /// </summary>
        internal List<zGood> Goods { get => goods; set => goods = value; }
        public double Money { get => money; set => money = value; }
        /// <summary>
        /// 收款金额
        /// </summary>
        public double Shoukuan { get => shoukuan; set => shoukuan = value; }
        /// <summary>
        /// 找零
        /// </summary>
        public double Zhaoling { get => zhaoling; set => zhaoling = value; }
        public double Jf { get => jf; set => jf = value; }
        public string PayMethod { get => payMethod; set => payMethod = value; }
        public string Cashier { get => cashier; set => cashier = value; }
        public string Bz { get => bz; set => bz = value; }
        public double Refund { get => refund; set => refund = value; }
        public double Maoli { get => maoli; set => maoli = value; }
        public string ProfitRate { get => profitRate; set => profitRate = value; }
        public double Itemcount { get => itemcount; set => itemcount = value; }
        public string Html { get => html; set => html = value; }
        public string WxPayUrl { get => wxPayUrl; set => wxPayUrl = value; }
    }
}
