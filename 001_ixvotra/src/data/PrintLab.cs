/*
 * Holds the layout of a printed label: its overall width and height, where a name and a price are
 * placed and in which font, and the size and position of a block called tm. Each setting is a
 * plain field behind a get/set property, so callers can change any value before drawing. The
 * defaults fit inside the 40 by 30 label.
 */
using System.Drawing;

namespace ixvotra.data
{
    class PrintLab
    {
        /// <summary>
        /// 4*3
        /// 40*30
        /// </summary>
        private int lab_w = 40;
        public int Lab_w
        {
            get { return lab_w; }
            set { lab_w = value; }
        }
        private int lab_h = 30;
        public int Lab_h
        {
            get { return lab_h; }
            set { lab_h = value; }
        }
        private int name_l = 3;
        public int Name_l
        {
            get { return name_l; }
            set { name_l = value; }
        }
        private int name_t = 3;
        public int Name_t
        {
            get { return name_t; }
            set { name_t = value; }
        }
        /// <summary>
        /// The font family is taken from the name of the system default font, so the typeface
        /// depends on the machine while the size 12 and bold style are fixed here; each instance
        /// builds its own Font object.
        /// </summary>
        private Font name_font = new Font(new FontFamily(System.Drawing.SystemFonts.DefaultFont.Name), 12, FontStyle.Bold);
        public Font Name_font
        {
            get { return name_font; }
            set { name_font = value; }
        }

        private int price_l = 3;
        public int Price_l
        {
            get { return price_l; }
            set { price_l = value; }
        }
        /// <summary>
        /// The price starts at top 9, six units below the name at top 3, and shares the name's left
        /// offset of 3.
        /// </summary>
        private int price_t = 9;
        public int Price_t
        {
            get { return price_t; }
            set { price_t = value; }
        }
        private Font price_font = new Font(new FontFamily(System.Drawing.SystemFonts.DefaultFont.Name), 11, FontStyle.Italic);
        public Font Price_font
        {
            get { return price_font; }
            set { price_font = value; }
        }
        /// <summary>
        /// With the default left offset of 1, a width of 38 ends at 39, inside the label width of
        /// 40.
        /// </summary>
        private int tm_w = 38;
        public int Tm_w
        {
            get { return tm_w; }
            set { tm_w = value; }
        }
        private int tm_h = 15;
        public int Tm_h
        {
            get { return tm_h; }
            set { tm_h = value; }
        }
        private int tm_l = 1;
        public int Tm_l
        {
            get { return tm_l; }
            set { tm_l = value; }
        }
        /// <summary>
        /// A top of 14 plus a height of 15 ends at 29, inside the label height of 30.
        /// </summary>
        private int tm_t = 14;
        public int Tm_t
        {
            get { return tm_t; }
            set { tm_t = value; }
        }
    }
}
