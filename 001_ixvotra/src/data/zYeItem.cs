/*
 * Holds one record linking a user id and name, an order id and a cashier to an amount and a
 * balance, with Type, Bz and date text. Money and Balance are independent doubles that nothing
 * here computes from each other, and Cdate is a plain string whose format is set by whoever fills
 * it.
 */
namespace ixvotra.data
{
    class zYeItem
    {
        private int id;
        public int Id { get => id; set => id = value; }
        public string Userid { get => userid; set => userid = value; }
        public string Orderid { get => orderid; set => orderid = value; }
        public double Money { get => money; set => money = value; }
        public double Balance { get => balance; set => balance = value; }
        public string Cashier { get => cashier; set => cashier = value; }
        public string Type { get => type; set => type = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Cdate { get => cdate; set => cdate = value; }
        public string UserName { get => userName; set => userName = value; }

        private string userid = "";
        private string userName = "";
        private string orderid = "";
        private double money;
        private double balance;
        private string cashier = "";
        private string type = "";
        private string bz = "";
        private string cdate = "";
    }
}
