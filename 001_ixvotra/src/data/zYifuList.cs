/*
 * Collects zYifu entries and summarises them as a total count and as text listing the colors and
 * sizes present. Each summary is rebuilt from Items on every read, so replacing the list or
 * changing an item's Sl, Color or Size shows up at once.
 */
using ixvotra.tool;
using System.Collections.Generic;

namespace ixvotra.data
{
    class zYifuList
    {
        private List<zYifu> items = new List<zYifu>();
        private int count;
        internal List<zYifu> Items { get => items; set => items = value; }
        /// <summary>
        /// Sums Sl over all items on each read; the count field is only scratch space, and an empty
        /// list gives 0.
        /// </summary>
        public int Count
        {
            get {
                count = 0;
                foreach (zYifu item in items) {
                    count += item.Sl;
                }
                return count; }
        }
        /// <summary>
        /// No items gives zColor.def; one item gives its color bare; more items give each distinct
        /// color once in brackets, so red, blue, red becomes [red][blue].
        /// </summary>
        public string ColorStr {
            get {
                string str = "";
                if (items.Count > 0)
                {
                    foreach (zYifu item in items)
                    {
                        if (items.Count == 1)
                        {
                            str = item.Color;
                            break;
                        }
                            // Checks the bracketed form so that a color contained in another, such
                            // as red within dark red, is not taken as a duplicate.
                            if (!str.Contains("["+item.Color+"]"))
                                str +="["+ item.Color+ "]";
                    }
                }
                else
                    str = zColor.def;
                return str;
            }
        }

        /// <summary>
        /// Follows the same rules as ColorStr, returning zSize.def for an empty list and bracketed
        /// distinct sizes otherwise.
        /// </summary>
        public string SizeStr
        {
            get {
                string str = "";
                if (items.Count > 0)
                {
                    foreach (zYifu item in items)
                    {
                        if (items.Count == 1)
                        {
                            str = item.Size;
                            break;
                        }
                        if (!str.Contains("[" + item.Size + "]"))
                            str +="["+ item.Size + "]";
                    }
                }
                else
                    str = zSize.def;
                return str;
            }
        }
    }
}
