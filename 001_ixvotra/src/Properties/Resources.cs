/*
 * Creates one ResourceManager over this assembly's embedded resources the first time it is needed,
 * and exposes typed getters. Each getter looks its picture up by name for the current Culture and
 * casts the stored object to Bitmap or Icon.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ixvotra.Properties
{
    // The program's pictures, read from the embedded ixvotra.Properties.Resources.resources (Resources.resx).
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and then reused by every getter that follows.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ixvotra.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap qrcode
        {
            get { return (Bitmap)ResourceManager.GetObject("qrcode", Culture); }
        }

        internal static Icon logo
        {
            get { return (Icon)ResourceManager.GetObject("logo", Culture); }
        }

        internal static Bitmap tm副本
        {
            get { return (Bitmap)ResourceManager.GetObject("tm副本", Culture); }
        }
    }
}
