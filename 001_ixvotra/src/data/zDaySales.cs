/*
 * Groups one day's sales figures: the orders taken that day, a day label, the sales total, maoli,
 * profit rate, item count and refunds. Only OrderCount is computed, from the current orders list.
 * The totals are separate fields that the caller fills in and keeps consistent with the list.
 */
using System.Collections.Generic;

namespace ixvotra.data
{
    class zDaySales
    {
        private List<zOrder> orders = new List<zOrder>();
        /// <summary>
        /// Setting Orders to null makes OrderCount throw NullReferenceException on its next read.
        /// </summary>
        public List<zOrder> Orders
        {
            get { return orders; }
            set { this.orders = value; }
        }
        /// <summary>
        /// The count always follows whichever list is currently assigned, so replacing or changing
        /// Orders changes it at once.
        /// </summary>
        public int OrderCount {
            get { return orders.Count; }
        }
        private string day = "";
        public string Day {
            get { return day; }
            set { this.day = value; }
        }
        private double sales = 0;
        public double Sales {
            get { return sales; }
            set { sales = value; }
        }
        private double maoli = 0;
        public double Maoli
        {
            get { return maoli; }
            set { maoli = value; }
        }
        /// <summary>
        /// The profit rate is stored as ready-made text, unlike the numeric totals beside it.
        /// </summary>
        private string profitRate = "";
        public string ProfitRate
        {
            get { return profitRate; }
            set { profitRate = value; }
        }
        private double itemcount = 0;
        public double Itemcount {
            get { return itemcount; }
            set { itemcount = value; }
        }
        private double refund = 0;
        public double Refund {
            get { return refund; }
            set { refund = value; }
        }
    }
}
