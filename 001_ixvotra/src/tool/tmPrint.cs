/*
 * Prints a single label holding a name, a price and an image. The constructor fixes the style and
 * printer, and each printLab call stores the three values in fields before printing. The PrintLab
 * page handler reads those fields during printing and places each item at offsets taken from the
 * style. The page size comes from the style's label size, and test mode shows a preview first.
 */
using DSkin.Controls;
using Newtonsoft.Json;
using ixvotra.data;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ixvotra.tool
{
    class tmPrint
    {
        /// <summary>
        /// Supplies the fonts, positions and sizes, and every one of them passes through
        /// zTool.getYc before use.
        /// </summary>
        private PrintLab labStyle;
        private Point p = new Point(0, 0);
        private Image tmImg;
        private string labName;
        private string labPrice;
        private string printerName;
        public tmPrint(PrintLab style, string print_name)
        {
            labStyle = style;
            printerName = print_name;
        }
        /// <summary>
        /// When test is true, printing happens only if the preview dialog returns OK; otherwise the
        /// label prints at once.
        /// </summary>
        public void printLab(string name, string price, Image tm, bool test = false)
        {
            // These must be set before Print, because the PrintLab handler reads them while the
            // page is rendered.
            tmImg = tm;
            labName = name;
            labPrice = price;
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            PrintDocument pd = new PrintDocument();
            // PointPrintController prints without the progress dialog that the default
            // controller shows, on a page in the printer's 1/100 inch that Mono's text keeps to.
            PrintController printController = new PointPrintController();
            pd.PrintController = printController;
            // An empty name leaves PrinterSettings on its default printer.
            if (printerName != "")
            {
                pd.PrinterSettings.PrinterName = printerName;
            }
        
            Margins margins = new Margins(0, 0, 0, 0);
            // The width gets an extra 20 on top of the converted label width; the height gets no
            // padding.
            int f_w =  zTool .getYc( labStyle.Lab_w) + 20;
            int f_h =zTool .getYc( labStyle.Lab_h);
            PaperSize psize = new PaperSize("String", f_w, f_h);
            pd.DefaultPageSettings.PaperSize = psize;
            // Subscribed on a new PrintDocument for each call, so handlers never build up.
            pd.PrintPage += (new PrintPageEventHandler(PrintLab));
            try
            {
                if (test)
                {
                    printPreviewDialog.Document = pd;
                    printPreviewDialog.ShowDialog();

                    if (printPreviewDialog.DialogResult == DialogResult.OK)
                    {
                        pd.Print();
                    }
                }
                else
                    pd.Print();
            }
            catch { throw; }
        }
        public Image getImgFromOrder(zOrder order)
        {
            UserControl uc = new UserControl()
            {
                AutoSize=true
            };
            Label l = new Label();
            l.Text = "单号:" + order.OrderId;
            uc.Controls.Add(l);
            l = new Label();
            l.Text = "日期:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            uc.Controls.Add(l);

            return null;
        }
        /// <summary>
        /// Renders the panel at its current width and height into a new bitmap, which the caller
        /// must dispose.
        /// </summary>
        public Image CaptureScreen(DSkinPanel fm)
        {
            Bitmap bmp = new Bitmap(fm.Width, fm.Height);
            fm.DrawToBitmap(bmp, new Rectangle(0, 0, fm.Width, fm.Height));
            return bmp;
        }
        /// <summary>
        /// The text is drawn at its offsets, and the image is stretched to the style's Tm_w by Tm_h
        /// box.
        /// </summary>
        void PrintLab(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString(labName, labStyle.Name_font, Brushes.Black, zTool.getYc (labStyle.Name_l), zTool.getYc(labStyle.Name_t));
            e.Graphics.DrawString(labPrice, labStyle.Price_font, Brushes.Black, zTool.getYc(labStyle.Price_l), zTool.getYc(labStyle.Price_t));
            e.Graphics.DrawImage(tmImg, zTool.getYc(labStyle.Tm_l), zTool.getYc(labStyle.Tm_t), zTool.getYc(labStyle.Tm_w), zTool.getYc(labStyle.Tm_h));
        }

        void PrintImg(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(tmImg, 0, 0);
        }
    }
}
