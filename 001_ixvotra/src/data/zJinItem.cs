/*
 * Represents one inbound stock line whose time and id are fixed when the object is built. Field
 * initializers run before either constructor body, so every instance gets the current timestamp
 * and a fresh value from zTool.getJinId(). The date text and the money total are worked out on
 * each read rather than stored.
 */
using ixvotra.tool;
using System;

namespace ixvotra.data
{
    class zJinItem
    {
        private int id;
        private double sl;
        private double price_in;
        private string ghs = "";
        /// <summary>
        /// Stamped from DateTime.Now at construction; setting CreateTamp replaces it, and
        /// CreateDate turns it back into text.
        /// </summary>
        private int createTamp = zTool.dateToTimestamp(DateTime.Now);
        private string type = "IN";
        private string tm = "";
        private string title = "";
        private string dw = "";
        private string gg = "";
        private string tag = "";
        private string size = "";
        private string color = "";
        private string bz = "";
        /// <summary>
        /// Both constructors trigger this call, so each new instance asks zTool.getJinId() for a
        /// value and keeps it as text.
        /// </summary>
        private string jinid = zTool.getJinId().ToString();

        /// <summary>
        /// Sets only the code, quantity and inbound price; the other text fields stay empty and
        /// Type stays IN.
        /// </summary>
        public zJinItem( string tm,  double sl, double price_in)
        {
            this.tm = tm;
            this.sl = sl;
            this.price_in = price_in;
        }
        public zJinItem()
        {

        }
        public int Id { get => id; set => id = value; }
        public string Ghs { get => ghs; set => ghs = value; }
        public int CreateTamp { get => createTamp; set => createTamp = value; }
        /// <summary>
        /// Formats the stored timestamp with info.timeType, giving text in yyyy-MM-dd HH:mm:ss
        /// form.
        /// </summary>
        public string CreateDate { get => zTool.timeStampToDate( createTamp).ToString(info.timeType); }
        public string Type { get => type; set => type = value; }
        public string Jinid { get => jinid; set => jinid = value; }
        public string Tm { get => tm; set => tm = value; }
        public string Title { get => title; set => title = value; }
        public double Sl { get => sl; set => sl = value; }
        public double Price_in { get => price_in; set => price_in = value; }
        /// <summary>
        /// Recomputed on every read from the current price and quantity, then passed through
        /// zTool.ConvertToDouble; a price of 2.5 and a quantity of 4 give a product of 10.
        /// </summary>
        public double Money { get => zTool.ConvertToDouble(price_in * sl); }
        public string Dw { get => dw; set => dw = value; }
        public string Gg { get => gg; set => gg = value; }
        public string Tag { get => tag; set => tag = value; }
        public string Size { get => size; set => size = value; }
        public string Color { get => color; set => color = value; }
        public string Bz { get => bz; set => bz = value; }
    }
}
