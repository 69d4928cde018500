/*
 * Carries one order record as five text fields: status, pay date, a QR name, real price and payer
 * nick. Each starts as the empty string and is stored as given, so the price and date are never
 * parsed into numbers or dates here.
 */
namespace ixvotra.data
{
    class yzOrder
    {
        private string status = "";

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string pay_date = "";

        public string Pay_date
        {
            get { return pay_date; }
            set { pay_date = value; }
        }
        private string qr_name = "";

        public string Qr_name
        {
            get { return qr_name; }
            set { qr_name = value; }
        }
        private string real_price = "";

        public string Real_price
        {
            get { return real_price; }
            set { real_price = value; }
        }
        private string payer_nick = "";

        public string Payer_nick
        {
            get { return payer_nick; }
            set { payer_nick = value; }
        }


    }
}
