/*
 * Describes one goods item. It carries catalogue fields such as barcode-like text, title, unit and
 * supplier, together with prices, stock, shelf-life data and per-sale values such as quantity,
 * discount, current price, line total, refund and profit. Most members are plain stored fields.
 * The *Str properties and Kcvalue derive display text or values from them, and ColorStr and
 * SizeStr pass through to the attached zYifuList. Monetary and profit values come in two forms:
 * some are stored as doubles, others (Maoli, ProfitRate, Chengben, Dz, Jf) as strings defaulting
 * to "0".
 */
using System;

using ixvotra.tool;

namespace ixvotra.data
{
    class zGood
    {
        /// <summary>
        /// 商品表中唯一id
        /// </summary>
        private int id = -1;
        public int Id
        {
            get { return id; }
            set { this.id = value; }
        }
        private string tm = "";
        public string Tm
        {
            get { return tm; }
            set { this.tm = value; }
        }
        
        private string title = "";
        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }
        private string hh = "";
        public string Hh
        {
            get { return this.hh; }
            set { this.hh = value; }
        }
        private string dw = "";
        public string Dw
        {
            get { return this.dw; }
            set { this.dw = value; }
        }
        private string gg = "";
        public string Gg
        {
            get { return this.gg; }
            set { this.gg = value; }
        }
        private string pym = "";
        public string Pym
        {
            get { return this.pym; }
            set { this.pym = value; }
        }
        private string tag = "";
        public string Tag
        {
            get { return this.tag; }
            set { this.tag = value; }
        }
        private string ghs = "";
        public string Ghs
        {
            get { return this.ghs; }
            set { this.ghs = value; }
        }
        private double price;
        /// <summary>
        /// 售价
        /// </summary>
        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// This uses default double formatting, so 3.5 shows as "3.5". Price_now_Str, by contrast,
        /// uses "0.00" and shows "3.50".
        /// </summary>
        public string PriceStr
        {
            get { return price.ToString(); }
        }
        private double price_in;
        public double Price_in
        {
            get { return price_in; }
            set { price_in = value; }
        }
        public String Price_in_Str
        {
            // The purchase price is passed through zTool.ConvertToDouble before it is formatted.
            get { return zTool.ConvertToDouble(price_in).ToString(); }
        }
        private double price_vip;
        public double Price_vip
        {
            get { return price_vip; }
            set { price_vip = value; }
        }
        public string Price_vip_Str
        {
            get {
                // A VIP price of exactly 0 is shown as "-" instead of "0".
                if (price_vip == 0)
                {
                    return "-";
                }
                return price_vip.ToString();
            }
        }
        /// <summary>
        /// The quantity defaults to 1, so a new instance counts as one unit until it is set.
        /// </summary>
        private double sl = 1;
        public double Sl
        {
            get { return sl; }
            set { this.sl = value; }
        }
        private double kc;
        public double Kc
        {
            get { return kc; }
            set { this.kc = value; }
        }
        private double kcvalue;

        
        private int bzq;
        public int Bzq
        {
            get { return bzq; }
            set { bzq = value; }
        }
        public string BzqStr
        {
            // A shelf life of 0 or less shows as an empty string.
            get { if (bzq > 0) { return bzq.ToString(); } else { return ""; } }
        }
        
        private string bz = "";
        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }
        private string dz = "0";
        public string Dz
        {
            get { return this.dz; }
            set { this.dz = value; }
        }
        private string jf = "0";
        public string Jf
        {
            get { return this.jf; }
            set { this.jf = value; }
        }
        private double jfforgood = 0;
        public double Jfforgood
        {
            get { return jfforgood; }
            set { jfforgood = value; }
        }
        private int sdate;
        public int Sdate
        {
            get { return sdate; }
            set { sdate = value; }
        }
        public string SdateStr
        {
            get
            {
                // A timestamp of 0 or less shows as empty. Positive values go through
                // zTool.timeStampToDate and are formatted as yyyy-MM-dd.
                if (sdate > 0)
                {
                    return zTool.timeStampToDate(sdate).ToString("yyyy-MM-dd");
                }
                return "";
            }
        }
        private string cdate = "";
        public string Cdate {
            get { return cdate; }
            set { cdate = value; }
        }
        /// <summary>
        /// Zk is a number defaulting to 100 and is separate from ZkString. Setting one does not
        /// update the other.
        /// </summary>
        private double zk = 100;
        public double Zk
        {
            get { return zk; }
            set { this.zk = value; }
        }
        private string yh = "-";
        public string Yh
        {
            get { return this.yh; }
            set { this.yh = value; }
        }
        private double price_now;
        public double Price_now
        {
            get { return price_now; }
            set { price_now = value; }
        }
        public string Price_now_Str
        {
            get { return this.price_now.ToString("0.00"); }
        }
        private double price_all;
        public double Price_all
        {
            get { return price_all; }
            set { price_all = value; }
        }
        public string Price_all_Str
        {
            get
            {
                // This also uses default formatting, so the line total is not padded to two
                // decimals the way Price_now_Str is.
                return price_all.ToString();
            }
        }
        private double refund;
        public double Refund
        {
            get { return refund; }
            set { refund = value; }
        }
        
        private string maoli = "0";
        public string Maoli
        {
            get { return maoli; }
            set { maoli = value; }
        }
        private string orderid = "";
        public string Orderid
        {
            get { return this.orderid; }
            set { this.orderid = value; }
        }
        
        private string profitRate = "0";
        public string ProfitRate
        {
            get { return profitRate; }
            set { profitRate = value; }
        }
        private string zkString = "";
        public string ZkString
        {
            get { return zkString; }
            set { zkString = value; }
        }
        private string chengben = "0";
        public string Chengben {
            get { return chengben; }
            set { this.chengben = value; }
        }
        public double Kcvalue
        {
            // The stock value is computed on each read as stock times purchase price, for example
            // kc 12 and price_in 2.5 give 30. It is passed through zTool.ConvertToDouble, and it
            // has no setter.
            get { return zTool.ConvertToDouble((kc*price_in)); }
        }
        /// <summary>
        /// Linqi defaults to 720 and is independent of Bzq.
        /// </summary>
        private int linqi = 720;
        public int Linqi
        {
            get { return linqi; }
            set { linqi = value; }
        }
        /// <summary>
        /// Every instance starts with its own empty zYifuList. If Sizes is set to null, ColorStr
        /// and SizeStr throw NullReferenceException.
        /// </summary>
        private zYifuList sizes = new zYifuList();
        internal zYifuList Sizes
        {
            get { return sizes; }
            set { sizes = value; }
        }
        public string ColorStr
        {
            get
            {
                return sizes.ColorStr;
            }
        }
        public string SizeStr
        {
            get
            {
                return sizes.SizeStr;
            }
        }
        private double saleCount = 0;
        public double SaleCount
        {
            get { return saleCount; }
            set { saleCount = value; }
        }
        /// <summary>
        /// JinSize, JinColor and JinBz are plain strings stored apart from Sizes, so they are not
        /// derived from the zYifuList.
        /// </summary>
        private string jinSize = "";
        public string JinSize
        {
            get { return jinSize; }
            set { jinSize = value; }
        }
        private string jinColor = "";
        public string JinColor
        {
            get { return jinColor; }
            set { jinColor = value; }
        }
        private string jinBz = "";
        public string JinBz
        {
            get { return jinBz; }
            set { jinBz = value; }
        }
    }
}
