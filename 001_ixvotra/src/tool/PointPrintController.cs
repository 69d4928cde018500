using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace ixvotra.tool
{
    /// <summary>
    /// StandardPrintController whose pages are drawn in points scaled by 0.72, which is the
    /// printer's 1/100 inch: the same page as with the printer's own unit. Mono draws text on a
    /// printer in points whatever the page unit, so its text then lands where the layout puts it.
    /// </summary>
    class PointPrintController : StandardPrintController
    {
        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            Graphics g = base.OnStartPage(document, e);
            g.PageUnit = GraphicsUnit.Point;
            g.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            return g;
        }
    }
}
