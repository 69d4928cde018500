/*
 * Pairs a code with a quantity and an inbound price; no logic, and the numbers default to zero.
 */
namespace ixvotra.data
{
     class zTmSl
    {
        private string tm = "";
        private double sl;
        private double price_in;

        public string Tm { get => tm; set => tm = value; }
        public double Sl { get => sl; set => sl = value; }
        public double Price_in { get => price_in; set => price_in = value; }
    }
}
