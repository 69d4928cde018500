/*
 * Holds summary figures for one tag: a quantity, sales and the doubles Chengben and Maoli.
 * ProfitRate is a string, so whoever fills it decides its format; nothing here derives it from the
 * numbers.
 */
namespace ixvotra.data
{
     class zTagSales
    {
        public string Tag { get => tag; set => tag = value; }
        public double Sl { get => sl; set => sl = value; }
        public double Sales { get => sales; set => sales = value; }
        public double Chengben { get => chengben; set => chengben = value; }
        public double Maoli { get => maoli; set => maoli = value; }

        private string tag = "";
        private double sl;
        private double sales;
        private double chengben;
        private double maoli;
        private string profitRate = "";

        public string ProfitRate { get => profitRate; set => profitRate = value; }
    }
}
