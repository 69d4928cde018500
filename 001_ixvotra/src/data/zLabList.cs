/*
 * Holds one row of code, title, unit, color, size and an integer count through plain properties.
 * The count starts at 1 rather than 0 and the text fields start empty, so a freshly made row
 * already stands for a single entry.
 */
namespace ixvotra.data
{
     class zLabList
    {
        private int id;
        public int Id { get => id; set => id = value; }
        public string Tm { get => tm; set => tm = value; }
        public string Title { get => title; set => title = value; }
        public string Dw { get => dw; set => dw = value; }
        public string Color { get => color; set => color = value; }
        public string Size { get => size; set => size = value; }
        public int Sl { get => sl; set => sl = value; }

        private string tm = "";
        private string title = "";
        private string dw = "";
        private string color = "";
        private string size = "";
        private int sl = 1;
    }
}
