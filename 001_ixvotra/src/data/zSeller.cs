/*
 * Holds a profile plus sales figures that are pulled from the database rather than set by callers.
 * Assigning Userid through its property runs init, which fills the all-time total and the current
 * month's amount and count through SqlHepler. The three-argument constructor writes the field
 * directly, so those figures stay zero until Userid is set. TcMon combines the month's figures
 * with the rates Tc and Tc2.
 */
using System;
using System.Globalization;

namespace ixvotra.data
{
    public class zSeller
    {
        private int id;
        private double jf;
        private double ye;
        private double enabled;
        private double sale_all;
        private double sale_year;
        private double sale_mon;
        private double sale_mon_nums;
        private double tc;
        private double tc2;

        private string userid = "";
        private string pass = "";
        private string type = "";
        private string name = "";
        private string phone = "";
        private string address = "";
        private string birthday = "";

        private string bz = "";
        public zSeller(string userid, string name, string phone)
        {
            this.userid = userid;
            this.name = name;
            this.phone = phone;
        }
        public zSeller() { }
        /// <summary>
        /// Runs the three queries in order on a new SqlHepler; any exception they raise propagates
        /// out of the Userid setter.
        /// </summary>
        private void init()
        {
            SqlHepler sql = new SqlHepler();
            sale_all = sql.getSellerSales(userid);
            // Formats the current time as yyyyMM and parses it back, dropping day and time, so a
            // moment on the 17th at 14:03 becomes the 1st of that month at 00:00.
            DateTime now=DateTime.ParseExact( DateTime.Now.ToString("yyyyMM"),"yyyyMM" ,CultureInfo.InvariantCulture);
            
            sale_mon = sql.getSellerSales(userid, now);
            sale_mon_nums = sql.getSellerSaleNums(userid, now);
        }
        /// <summary>
        /// Every assignment, even of the same value, reruns all three queries, so setting it in a
        /// loop repeats that database work each time.
        /// </summary>
        public string Userid { get => userid; set { userid = value; init(); } }
        public string Pass { get => pass; set => pass = value; }
        public string Type { get => type; set => type = value; }
        public string Name { get => name; set => name = value; }
        public string Phone { get => phone; set => phone = value; }
        public string Address { get => address; set => address = value; }
        public string Birthday { get => birthday; set => birthday = value; }
        public string Bz { get => bz; set => bz = value; }
        public double Jf { get => jf; set => jf = value; }
        public double Ye { get => ye; set => ye = value; }
        public double Enabled { get => enabled; set => enabled = value; }
        public int Id { get => id; set => id = value; }
        public double Sale_all { get => sale_all; }
        public double Sale_year { get => sale_year; }
        public double Sale_mon { get => sale_mon; }
        public double Sale_mon_nums { get => sale_mon_nums; }
        public double Tc { get => tc; set => tc = value; }
        /// <summary>
        /// Appends a percent sign to the raw number, so a Tc of 5 gives 5%.
        /// </summary>
        public string TcStr { get => tc+"%"; }
        /// <summary>
        /// A percentage of the month's sales plus a fixed amount per sale: sale_mon 2000, Tc 5,
        /// sale_mon_nums 40 and Tc2 0.5 give 100 + 20 = 120 before ConvertToDouble.
        /// </summary>
        public double TcMon { get => ixvotra.tool.zTool.ConvertToDouble( ( sale_mon*tc/100)+(sale_mon_nums*Tc2)); }
        public double Tc2 { get => tc2; set => tc2 = value; }
    }
}
