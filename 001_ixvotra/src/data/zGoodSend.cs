/*
 * Holds one sale line's values, mostly private fields with defaults, and exposes only Title,
 * Price_now and Sl through properties. Price-like values are stored as strings that start at "0",
 * while price_now and price_all start empty. Sl starts at 1.0, so a new line counts as one unit,
 * and zk starts at 100.0, the same default zUser gives Zk.
 */
using ixvotra.tool;

namespace ixvotra.data
{
     class zGoodSend
    {
        private int id = -1;
        private string tm = "";
        private string title = "";
        private string hh = "";
        private string dw = "";
        private string gg = "";
        private string pym = "";
        private string tag = "";
        private string ghs = "";
        private string bz = "";
        private string price = "0";
        private string price_in = "0";
        private string price_vip = "0";
        private string bzq = "0";
        private string dz = "0";
        private string jf = "0";
        private string sdate = "";
        private string cdate = "";
        private string price_now = "";
        private double zk =100.0;
        private int kc;
        private string price_all = "";
        private string yh= "-";
        private double sl=1.0;
        private int refund;
        public string Title { get => title; set => title = value; }
        public string Price_now { get => price_now; set => price_now = value; }
        public double Sl { get => sl; set => sl = value; }
    }
}
