/*
 * Holds one color and size combination with an integer count, a code, Bh and SaleCount. TmStr
 * builds text from the color and size rather than from the stored code.
 */
using ixvotra.tool;

namespace ixvotra.data
{
    class zYifu
    {
        
        private int id;
        /// <summary>
        /// The defaults repeat the zColor.def and zSize.def values as literals and the body always
        /// assigns them, so the field initializers are overwritten; new zYifu() gives those two
        /// defaults and a count of 0.
        /// </summary>
        public zYifu( string color="统一",string size="均码",int sl=0)
        {
            this.color = color;
            this.size = size;
            this.sl = sl;
        }
        public string Color { get => color; set => color = value; }
        public string Size { get => size; set => size = value; }
        public int Sl { get => sl; set => sl = value; }
        public string Tm { get => tm; set => tm = value; }
        /// <summary>
        /// Derived from the current Color and Size on each read, not from Tm; zTool.ConvertPingYin
        /// receives their concatenation and true.
        /// </summary>
        public string TmStr { get => zTool.ConvertPingYin(color+size,true) ; }
        public int Id { get => id; set => id = value; }
        public int Bh { get => bh; set => bh = value; }
        public double SaleCount { get => saleCount; set => saleCount = value; }

        private int sl;
        private double saleCount;
        private int bh;
        private string color= zColor.def;
        private string size= zSize.def;
        private string tm = "";
    }
}
