/*
 * Represents one points record for a user. It holds the order number the points came from, the
 * points value, the cashier, a type, a note, a creation date and a balance. Every member is a
 * plain stored field with no derived values, so keeping Balance consistent with earlier records is
 * left to the code that fills these in.
 */
using System;

namespace ixvotra.data
{
    class zJfItem
    {
        /// <summary>
        /// The id is exposed through the Id property at the end of the class.
        /// </summary>
        private int id;


        private string userid = "";

        public string Userid
        {
            get { return userid; }
            set { userid = value; }
        }
        /// <summary>
        /// 积分来源订单号
        /// </summary>
        private string orderid = "";

        public string Orderid
        {
            get { return orderid; }
            set { orderid = value; }
        }
        /// <summary>
        /// 积分值
        /// </summary>
        private double jf;

        public double Jf
        {
            get { return jf; }
            set { jf = value; }
        }


        private string cashier = "";

        public string Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }

        private string type = "";

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string bz = "";

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }
        private string cdate = "";

        public string Cdate
        {
            get { return cdate; }
            set { cdate = value; }
        }

        /// <summary>
        /// The balance is stored as given and is not computed from Jf in this class.
        /// </summary>
        private double balance;

        public double Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }


    }
}
