/*
 * Holds one entry with code, title, Gg, Bz, a reason, a quantity and an inbound price, plus two
 * dates kept as integer timestamps. The Str properties turn those timestamps into text through
 * zTool.timeStampToDate on each read.
 */
using ixvotra.tool;

namespace ixvotra.data
{
    class zYidongItem
    {
        private int id;
        private double sl;
        private double price_in;
        /// <summary>
        /// Kept as integer timestamps; the matching Str properties are read-only, so callers set
        /// these int values.
        /// </summary>
        private int createDate;
        private int yidongDate;
        public string Tm { get => tm; set => tm = value; }
        public string Title { get => title; set => title = value; }
        public string Gg { get => gg; set => gg = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Reason { get => reason; set => reason = value; }
        public double Sl { get => sl; set => sl = value; }
        public int CreateDate { get => createDate; set => createDate = value; }
        public string CreateDateStr { get => zTool.timeStampToDate(createDate).ToString(info.timeType); }
        public int YidongDate { get => yidongDate; set => yidongDate = value; }
        /// <summary>
        /// Uses a date-only format, while CreateDateStr uses info.timeType and includes the time of
        /// day.
        /// </summary>
        public string YidongDateStr { get => zTool.timeStampToDate(yidongDate).ToString("yyyy-MM-dd"); }
        public int Id { get => id; set => id = value; }
        public double Price_in { get => price_in; set => price_in = value; }

        private string tm = "";
        private string title = "";
        private string gg = "";
        private string bz = "";
        private string reason = "";
    }
}
