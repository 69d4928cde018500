// Stands in for the missing Properties/Resources.resx art: blank placeholder images.
using System.Drawing;

namespace PelsaTec.AutoUpgrader.Properties
{
    /// <summary>
    /// Every property builds a new blank, transparent bitmap on each read, so callers never share
    /// an image and each caller must dispose its own.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Publish_32x321
        {
            get { return new Bitmap(32, 32); }
        }
        internal static Bitmap _24_Exit
        {
            get { return new Bitmap(24, 24); }
        }
        internal static Bitmap Website_Download_32px_1134606_easyicon_net
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
