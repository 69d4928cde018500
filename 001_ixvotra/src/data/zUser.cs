/*
 * Holds an account with profile text, the doubles Jf, Ye, Enabled and Zk, and a uType object.
 * Field initializers give every new instance the member type from info.MRHUIYUAN, a fresh uType
 * and today's date as creation text before any constructor body runs. info.loginCashier is also
 * typed as zUser, so the logged-in cashier is kept in this same shape.
 */
using ixvotra.tool;
using System;

namespace ixvotra.data
{
    public class zUser
    {
        private int id;
        private double jf;
        private double ye;
        private double enabled;
        private double lingqian;

        private string userid = "";
        private string pass = "";
        /// <summary>
        /// The four-argument constructor overwrites this, while the parameterless one keeps the
        /// default.
        /// </summary>
        private string type = info.MRHUIYUAN;
        /// <summary>
        /// Each instance gets its own uType; Utype is internal, so only this assembly can read or
        /// replace it.
        /// </summary>
        private uType utype = new uType();
        private string name = "";
        private string phone = "";
        private string address = "";
        private string birthday = "";
        /// <summary>
        /// Captured in yyyy-MM-dd form at construction, so it shows when the object was made until
        /// Cdate is set.
        /// </summary>
        private string cdate = DateTime.Now.ToString(info.shortDateType);
        private string gdate = "";
        private string bz = "";
        /// <summary>
        /// Starts at 100.0, the same default zGoodSend uses for its zk.
        /// </summary>
        private double zk = 100.0;

        public zUser(string userid, string name, string phone, string type)
        {
            this.userid = userid;
            this.name = name;
            this.phone = phone;
            this.type = type;
        }
        public zUser() { }

        public string Userid { get => userid; set => userid = value; }
        public string Pass { get => pass; set => pass = value; }
        public string Type { get => type; set => type = value; }
        public string Name { get => name; set => name = value; }
        public string Phone { get => phone; set => phone = value; }
        public string Address { get => address; set => address = value; }
        public string Birthday { get => birthday; set => birthday = value; }
        public string Cdate { get => cdate; set => cdate = value; }
        public string Gdate { get => gdate; set => gdate = value; }
        public string Bz { get => bz; set => bz = value; }
        public double Jf { get => jf; set => jf = value; }
        public double Ye { get => ye; set => ye = value; }
        public double Enabled { get => enabled; set => enabled = value; }
        public double Zk { get => zk; set => zk = value; }
        public int Id { get => id; set => id = value; }
        internal uType Utype { get => utype; set => utype = value; }
    }
}
