/*
 * Prints receipts and summary slips through System.Drawing.Printing, with settings read from
 * info.zCon. Each public print method stores its data in a field, builds a PrintDocument with a
 * custom paper size and attaches one PrintPage handler, which reads that field back while drawing.
 * The sale templates share the cursor fields x and y, the row heights h and h2, and the fonts and
 * page width set in the constructor. They first call print_tou for the header, then draw the goods
 * and totals, and finish with print_di for the picture and footer. Because these fields live on
 * the instance, set the data field before calling Print, and reset y at the start of each handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using ixvotra.data;
using System.Drawing;
using System.Drawing.Drawing2D;
using DSkin.Controls;
using DSkin.Forms;

namespace ixvotra.tool
{
    class zPrint
    {
        /// <summary>
        /// Label for the reporting period, set by printDaySales and printMonSales and printed by
        /// their handlers.
        /// </summary>
        private string printOrderStr = "";
        /// <summary>
        /// The order being printed, set by printOrder and read by the order, refund, header and
        /// footer routines while the page is drawn.
        /// </summary>
        private zOrder q_order = null;
        /// <summary>
        /// Printed by PrintPayCode_暂时不用 and PrintImg. printOrder only replaces it when a non-null
        /// image is passed, so an earlier image stays in place.
        /// </summary>
        private Image q_img = null;
        private List<zOrder> dayOrders = null;
        private List<zDaySales> monOrders = null;
        private zCzItem czItem = null;
        /// <summary>
        /// Main text font; f_list is used for goods rows and f_title for the shop name. All three
        /// are built in the constructor and can be overridden together by its font argument.
        /// </summary>
        private Font f;
        private Font f_list;
        private Font f_title;

        /// <summary>
        /// Drawing width used as the right edge for right-aligned columns. The paper is made 30
        /// units wider than this in printOrder.
        /// </summary>
        private int pageWidth = 0;
        /// <summary>
        /// Vertical drawing cursor shared by the order templates, print_tou and print_di. Each
        /// helper advances it, so the order of calls sets the layout.
        /// </summary>
        private int y = 0;
        private int x = 0;
        private FontFamily ff;
        private Graphics g;
        /// <summary>
        /// Row heights: h is 1.2 times the height of f and h2 is 1.2 times the height of f_list.
        /// Several methods declare locals with the same names that hide these fields.
        /// </summary>
        private int h = 0;
        private int h2 = 0;
        /// <summary>
        /// Right-to-left format. Drawing at a point with it puts the text to the left of that
        /// point, so passing pageWidth right-aligns a value to the page edge.
        /// </summary>
        private StringFormat sf;
        private Point p = new Point(0, 0);
        
        /// <summary>
        /// Builds the fonts, page width, measuring surface and row heights once, so a single
        /// instance uses the same layout for every print job.
        /// </summary>
        public zPrint(Font font=null)
        {
            try
            {
                // If the configured family cannot be created, the exception is caught and the
                // default system font's family is used instead.
                ff = new FontFamily(info.zCon.print_zt_name);
            }
            catch(Exception e)
            {
                ff = new FontFamily(SystemFonts.DefaultFont.Name);
            }
            f = new Font(ff, info.zCon.print_zt_all);
            f_list = new Font(ff, info.zCon.print_zt_list);
            f_title = new Font(ff, info.zCon.print_zt_title);
            // A passed font replaces all three fonts, so titles and lists then print at the same
            // size as body text.
            if (font != null)
            {
              f = font; f_list = font; f_title = font;
            }
            // Only the exact value "80mm" chooses the wider base width. Any other setting uses the
            // narrow one. Both subtract the configured right margin print_jl_right.
            if (info.zCon.print_type == "80mm")
                pageWidth = zTool.getYc(70)-info.zCon.print_jl_right;
            else
                pageWidth = zTool.getYc(48) - info.zCon.print_jl_right;

            // An off-screen 1x1 bitmap gives a Graphics object used only for MeasureString, so
            // text can be measured outside a print event.
            g = Graphics.FromImage(new Bitmap(1, 1));
            // For example, a font whose Height is 20 gives h = 24. Convert.ToInt32 rounds 1.2
            // times the height rather than truncating it.
            h = Convert.ToInt32(f.Height * 1.2);
            h2 = Convert.ToInt32(f_list.Height * 1.2);
            // Used with DrawString at a point to right-align numbers and labels on a column's
            // right edge.
            sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);
        }
        //打印单据
        public void printOrder(zOrder order, Image img=null,bool test=false,string type="sale")
        {
            // The handlers run inside pd.Print() and read the order from this field, so it must be
            // assigned before the print call.
            q_order = order;
            if (img != null)
            {
                q_img = img;
            }
            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
            PrintDocument pd = new PrintDocument();
            pd.PrintController = new PointPrintController();
            if (info.zCon.print_name != "")
            {
                pd.PrinterSettings.PrinterName = info.zCon.print_name;
            }
            Margins margins = new Margins(0, 0, 0, 0);
            // The paper grows with the number of goods, but is at least 3000 units tall. For
            // example, f.Height 16 and 10 goods gives 340, which is raised to 3000. The size is in
            // hundredths of an inch.
            int pageHeight = (f.Height+18) * order.Goods.Count;
            if (pageHeight < 3000)
                pageHeight = 3000;
            // Test mode uses a short 500-unit page, whatever the number of goods.
            if(test)
             pageHeight= 500;
            // The paper is pageWidth + 30 wide, which leaves room beyond the right edge where
            // right-aligned columns end.
            pd.DefaultPageSettings.PaperSize = new PaperSize("String", pageWidth+30, pageHeight); //统一设定打印纸张大小
            // A "sale" picks its template from print_moban: "模板2" selects PrintOrder2, "模板3"
            // selects PrintOrder3, and any other value selects PrintOrder1. A type that is neither
            // "sale" nor "refund" attaches no handler.
            if (type == "sale")
            {
                if (info.zCon.print_moban == "模板2")
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintOrder2);
                else if (info.zCon.print_moban == "模板3")
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintOrder3);
                else
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintOrder1);
            }
            else if (type == "refund")
            {
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintRefund);
            }
            try
            {
                // In test mode the document is shown in a preview, and it is only sent to the
                // printer when the dialog returns OK.
                if (test)
                {
                    printPreviewDialog1.Document = pd;
                    printPreviewDialog1.ShowDialog();
                    if (printPreviewDialog1.DialogResult == DialogResult.OK)
                    {
                        pd.Print();
                    }
                }
                else
                    pd.Print();
            }
            catch (Exception ex)
            {
            }
        }
        //打印日销售统计
        public void printDaySales(List<zOrder> data,string period)
        {
            // PrintDaySales reads both fields when the page is drawn, so they are set before the
            // document is printed.
            dayOrders = data;
            printOrderStr = period;
            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
            PrintDocument pd = new PrintDocument();
            pd.PrintController = new PointPrintController();
            if (info.zCon.print_name != "")
            {
                pd.PrinterSettings.PrinterName = info.zCon.print_name;
            }
            Margins margins = new Margins(0, 0, 0, 0);
            // Report slips use getYc(50), or getYc(80) for "80mm" paper, at a fixed height of 500.
            // Unlike receipts, no right margin is subtracted.
            int pageW = zTool.getYc(50);
            if (info.zCon.print_type == "80mm")
                pageW = zTool.getYc(80);
            int pageHeight = 500;

            pd.DefaultPageSettings.PaperSize = new PaperSize("DaySales", pageW, pageHeight); //统一设定打印纸张大小
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDaySales);
            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                // A failure while printing is reported to the user in an error dialog.
                MessageBox.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //打印月销售统计
        public void printMonSales(List<zDaySales> data, string period)
        {
            // Same flow as printDaySales, but the data is a list of per-day summaries, drawn by
            // PrintMonSales.
            monOrders = data;
            printOrderStr = period;
            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
            PrintDocument pd = new PrintDocument();
            pd.PrintController = new PointPrintController();
            if (info.zCon.print_name != "")
            {
                pd.PrinterSettings.PrinterName = info.zCon.print_name;
            }
            Margins margins = new Margins(0, 0, 0, 0);
            int pageW = zTool.getYc(50);
            if (info.zCon.print_type == "80mm")
                pageW = zTool.getYc(80);
            int pageHeight = 500;

            pd.DefaultPageSettings.PaperSize = new PaperSize("MonSales", pageW, pageHeight); //统一设定打印纸张大小
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintMonSales);
            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //打印充值记录
        public void printRecharge(zCzItem CzItem)
        {
            // The recharge record is kept in a field because PrintRecharge reads it while drawing,
            // and the page size follows the same rule as the reports.
            czItem = CzItem;
            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
            PrintDocument pd = new PrintDocument();
            pd.PrintController = new PointPrintController();
            if (info.zCon.print_name != "")
            {
                pd.PrinterSettings.PrinterName = info.zCon.print_name;
            }
            Margins margins = new Margins(0, 0, 0, 0);
            int pageW = zTool.getYc(50);
            if (info.zCon.print_type == "80mm")
                pageW = zTool.getYc(80);
            int pageHeight = 500;
            pd.DefaultPageSettings.PaperSize = new PaperSize("cz", pageW, pageHeight); //统一设定打印纸张大小
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintRecharge);
            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public Image getImgFromOrder(zOrder order)
        {

            UserControl uc = new System.Windows.Forms.UserControl() {AutoSize=true};
            Label label;

            label = new Label();
            label.Text = "单号:" + order.OrderId;
            uc.Controls.Add(label);

            label = new Label();
            label.Text = "日期:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            uc.Controls.Add(label);

            return null;
        }

        //将DSkinUserControl部分截图
        public Image CaptureScreen(DSkinUserControl fm)
        {
            // The bitmap is the control's full size, and the control draws itself into it. The
            // caller receives the new Bitmap and is responsible for it.
            Bitmap bmp = new Bitmap(fm.Width, fm.Height);
            fm.DrawToBitmap(bmp, new Rectangle(0, 0, fm.Width, fm.Height));
            return bmp;
        }

        #region 打印微信支付码
        /// <summary>
        /// Draws with local x, y, h and g that hide the fields, so it neither uses nor moves the
        /// shared cursor. It centres text on e.PageBounds, not pageWidth.
        /// </summary>
        void PrintPayCode_暂时不用(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            int x = 0;
            int y = 5;
            int h = Convert.ToInt32(f.Height * 1.2);
            Graphics g = Graphics.FromImage(new Bitmap(1, 1));
            //打印标题
            SizeF size = new SizeF();
            size = g.MeasureString(info.zCon.shopName, f);
            size = g.MeasureString(info.zCon.shopName, f);
            float titax = e.PageBounds.Width / 2 - size.Width / 2;
            e.Graphics.DrawString(info.zCon.shopName, f, Brushes.Black, titax, y);

            //以下是打印具体的内容
            y += h;
            e.Graphics.DrawString("单号:" + q_order.OrderId, f, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString("时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), f, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString("--------------------------------------------", f, Brushes.Black, x, y);
            y += h;


            // Fixed columns: the price starts at 115 and the quantity at 153, both left-aligned.
            int x2 = x + 115;
            int x3 = x2 + 38;
            e.Graphics.DrawString("商品名称", f, Brushes.Black, x, y);
            e.Graphics.DrawString("单价", f, Brushes.Black, x2, y);
            e.Graphics.DrawString("数量", f, Brushes.Black, x3, y);

            foreach (zGood good in q_order.Goods)
            {
                y += h;
                RectangleF rectangle = new RectangleF();
                rectangle.X = x;
                rectangle.Y = y;
                // The goods name is clipped to a box 110 wide and 0.9 rows tall, which keeps it to
                // one line and away from the price column.
                rectangle.Width = 110;
                rectangle.Height = (int)(h * 0.9);
                e.Graphics.DrawString(good.Title, f, Brushes.Black, rectangle);
                e.Graphics.DrawString(good.Price_now_Str, f, Brushes.Black, x2, y);
                e.Graphics.DrawString(good.Sl.ToString(), f, Brushes.Black, x3 + 8, y);
            }
            y += h;
            e.Graphics.DrawString("--------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString("需付款：" + q_order.Money + " 元", f, Brushes.Black, x, y);

            int w = 0;
            int h2 = 0;
            // The image is drawn at 130x130, centred on the page and placed one row plus 5 units
            // below the amount due.
            if (q_img != null)
            {
                y = y + h + 5;

                try
                {
                    w = Convert.ToInt32(130);
                    h2 = Convert.ToInt32(130);
                }
                catch (Exception ex)
                {
                    w = 130;
                    h2 = 130;
                }
                e.Graphics.DrawImage(q_img, e.PageBounds.Width / 2 - w / 2, y, w, h2);
            }
            // Without an image, h2 stays 0 and the hint moves down one row. With one, the hint
            // moves below the image.
            if (h2 == 0)
                y += h;
            else
                y = y + h2 + 5;
            string payHint = "微信/支付宝 扫码支付";
            size = g.MeasureString(payHint, f);
            int x4 = e.PageBounds.Width / 2 - (int)(size.Width / 2);
            e.Graphics.DrawString(payHint, f, Brushes.Black, x4, y);
        }
        #endregion

        #region 打印单据1--------------------------------
        private void PrintOrder1(object sender, PrintPageEventArgs e)
        {
            // The cursor is reset on each page, because x and y are fields and would otherwise
            // keep their values from the previous print.
            x = 0;y = 5;
            print_tou(e);
            e.Graphics.DrawString("---------------------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            // Columns are right edges spaced kd apart, counted back from pageWidth. For example,
            // f_list.Size 9 gives kd = 54, and with pageWidth 250 that puts x3 at 250, x2 at 196,
            // x1 at 142 and x4 at 88.
            int kd = (int)(f_list.Size * 6);
            int x3 = pageWidth;
            int x2 = x3 - kd;
            int x1 = x2 - kd;
            int x4 = x1 - kd;
            e.Graphics.DrawString("品名/数量", f_list, Brushes.Black, x, y);
            e.Graphics.DrawString("原价", f_list, Brushes.Black, x1, y,sf);
            e.Graphics.DrawString("折后价", f_list, Brushes.Black, x2, y, sf);
            e.Graphics.DrawString("小计", f_list, Brushes.Black, x3, y, sf);
            double yinhuai = 0;
            foreach (zGood good in q_order.Goods)
            {
                y += h + 5;
                RectangleF rectangle = new RectangleF();
                rectangle.X = x;
                rectangle.Y = y;
                rectangle.Width = pageWidth;
                rectangle.Height = (int)(h2 * 0.9);
                // The printed quantity excludes refunded units. For example, Sl 5 and Refund 2
                // prints x3.
                double count = good.Sl - good.Refund;
                double jiesheng = Math.Round(good.Price - good.Price_now, info.zCon.cash_price_round_zj);
                double subtotal = Math.Round(good.Price_now * count, info.zCon.cash_price_round_zj);
                // Sums the original price times the quantity, each rounded to cash_price_round_zj
                // digits. For example, price 10 with a quantity of 3 adds 30.
                yinhuai += Math.Round( good.Price * count,info.zCon.cash_price_round_zj);
                // For this merchant type the size and colour go right-aligned on the title row,
                // and the title box is narrowed to end at x1 so the two do not overlap.
                if (info.zCon.mchType == "fuzhuang")
                {
                    e.Graphics.DrawString(good.SizeStr, f_list, Brushes.Black, x2, y, sf);
                    e.Graphics.DrawString(good.ColorStr, f_list, Brushes.Black, x3, y, sf);
                    rectangle.Width = x1;
                }
                e.Graphics.DrawString(good.Title, f_list, Brushes.Black, rectangle);
                // Each good uses two rows: its name on one, then quantity, original price, current
                // price and subtotal on the next.
                y += h;
                e.Graphics.DrawString("x" + count.ToString(), f_list, Brushes.Black, x4, y, sf);
                e.Graphics.DrawString(good.Price.ToString("0.00"), f_list, Brushes.Black, x1, y, sf);
                e.Graphics.DrawString(good.Price_now.ToString("0.00"), f_list, Brushes.Black, x2, y, sf);
                e.Graphics.DrawString(subtotal.ToString("0.00"), f_list, Brushes.Black, x3, y, sf);
            }
            y += h;
            e.Graphics.DrawString("---------------------------------------------------------", f, Brushes.Black, x, y);
            
            string tittle1="原价总计";
            string tittle2 = "优惠总计";
            string tittle3 = "应付金额";
            string tittle6 = "支付方式";
            string tittle4="实收金额";
            string tittle5 = "现金找零";
            string tittle7 = "会员姓名";

            y += h;
            e.Graphics.DrawString(tittle1, f, Brushes.Black, x, y);
            e.Graphics.DrawString(yinhuai.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);

            y += h;
            e.Graphics.DrawString(tittle2, f, Brushes.Black, x, y);
            // The discount is the original total minus the order amount. For example, yinhuai 30
            // and Money 24 prints 6.00.
            e.Graphics.DrawString((yinhuai - q_order.Money).ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);

            y += h;
            e.Graphics.DrawString("------------------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString(tittle3, f, Brushes.Black, x, y);
            e.Graphics.DrawString(q_order.Money.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);

            // Received and change lines only appear when a received amount above 0 is recorded.
            if (q_order.Shoukuan > 0)
            {
                y += h;
                e.Graphics.DrawString(tittle4, f, Brushes.Black, x, y);
                e.Graphics.DrawString(q_order.Shoukuan.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);
                y += h;
                e.Graphics.DrawString(tittle5, f, Brushes.Black, x, y);
                e.Graphics.DrawString(q_order.Zhaoling.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);
            }
                y += h;
                e.Graphics.DrawString(tittle6, f, Brushes.Black, x, y);
                e.Graphics.DrawString(q_order.PayMethod, f, Brushes.Black, pageWidth, y, sf);
                y += h;
                e.Graphics.DrawString("------------------------------------------------------", f, Brushes.Black, x, y);
                // The member section only appears when the order has a non-empty member id.
                if (q_order.User.Userid != "")
                {

                    y += h;
                    e.Graphics.DrawString(tittle7, f, Brushes.Black, x, y);
                    e.Graphics.DrawString(q_order.User.Name, f, Brushes.Black, pageWidth, y, sf);

                    // For the balance payment method, the amount deducted is printed as the
                    // order's Money, followed by the member's balance.
                    if (q_order.PayMethod == "余额支付")
                    {
                        y = y + h;
                        e.Graphics.DrawString("余额扣除", f, Brushes.Black, x, y);
                        e.Graphics.DrawString(q_order.Money.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);
                        y = y + h;
                        e.Graphics.DrawString("储值余额", f, Brushes.Black, x, y);
                        e.Graphics.DrawString(q_order.User.Ye.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);
                    }
                    // The points lines appear only when the order earned points above 0.
                    if (q_order.Jf > 0)
                    {
                        y += h;
                        e.Graphics.DrawString("------------------------------------------------------", f, Brushes.Black, x, y);
                        y = y + h;
                        e.Graphics.DrawString("本次积分", f, Brushes.Black, x, y);
                        e.Graphics.DrawString(q_order.Jf.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);
                        y = y + h;
                        e.Graphics.DrawString("卡内积分", f, Brushes.Black, x, y);
                        e.Graphics.DrawString(q_order.User.Jf.ToString("0.00"), f, Brushes.Black, pageWidth, y, sf);
                    }
                    y += h;
                    e.Graphics.DrawString("------------------------------------------------------", f, Brushes.Black, x, y);
                }
                // Picture and footer text are drawn below the current cursor.
                print_di(e);
        }
        #endregion

        #region 打印单据2-------------------------------
        private void PrintOrder2(object sender, PrintPageEventArgs e)
        {
            x = 0;y = 5;
            // Summary lines pair values in two columns, with the second starting at half the page
            // width.
            int colw = pageWidth / 2;
            print_tou(e);
            e.Graphics.DrawString("---------------------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            int kd = (int)(f_list.Size * 6);
            int x3 = pageWidth;
            int x2 = x3 - kd;
            int x1 = x2 - kd;
            int x4 = x1 - kd;
            e.Graphics.DrawString("品名/数量", f_list, Brushes.Black, x, y);
            e.Graphics.DrawString("原价", f_list, Brushes.Black, x1, y, sf);
            e.Graphics.DrawString("现价", f_list, Brushes.Black, x2, y, sf);
            e.Graphics.DrawString("小计", f_list, Brushes.Black, x3, y, sf);
            double yinhuai = 0;
            foreach (zGood good in q_order.Goods)
            {
                y += h+5;
                RectangleF rectangle = new RectangleF();
                rectangle.X = x;
                rectangle.Y = y;
                rectangle.Width = pageWidth;
                rectangle.Height = (int)(h2 * 0.9);
                double count = good.Sl - good.Refund;
                double jiesheng = Math.Round(good.Price - good.Price_now, info.zCon.cash_price_round_zj);
                double subtotal = Math.Round(good.Price_now * count, info.zCon.cash_price_round_zj);
                yinhuai += Math.Round( good.Price * count, info.zCon.cash_price_round_zj);
                if (info.zCon.mchType == "fuzhuang")
                {
                    e.Graphics.DrawString(good.SizeStr, f_list, Brushes.Black, x2, y, sf);
                    e.Graphics.DrawString(good.ColorStr, f_list, Brushes.Black, x3, y, sf);
                    rectangle.Width = x1;
                }
                e.Graphics.DrawString(good.Title, f_list, Brushes.Black, rectangle);
                y += h;
                e.Graphics.DrawString("x" + count.ToString(), f_list, Brushes.Black, x4, y, sf);
                e.Graphics.DrawString(good.Price.ToString("0.00"), f_list, Brushes.Black, x1, y, sf);
                e.Graphics.DrawString(good.Price_now.ToString("0.00"), f_list, Brushes.Black, x2, y, sf);
                e.Graphics.DrawString(subtotal.ToString("0.00"), f_list, Brushes.Black, x3, y, sf);
            }
            y += h;
            e.Graphics.DrawString("---------------------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            // The total and the received amount share a row. When change is printed, the cursor
            // moves down, so the payment method lands next to the change. Otherwise it lands next
            // to the total.
            e.Graphics.DrawString("总计：" + q_order.Money.ToString("0.00"), f, Brushes.Black, x, y);
            if (q_order.Shoukuan > 0)
            {
                e.Graphics.DrawString("收款：" + q_order.Shoukuan.ToString("0.00"), f, Brushes.Black, x + colw, y);
                y += h;
                e.Graphics.DrawString("找零：" + q_order.Zhaoling.ToString("0.00"), f, Brushes.Black, x, y);
            }

            e.Graphics.DrawString("支付：" + q_order.PayMethod, f, Brushes.Black, x + colw, y);
            // For members, card points are always printed, the points earned only when above 0,
            // and the balance only when above 0.
            if (q_order.User.Userid != "")
            {
                 y += h;
                 e.Graphics.DrawString("会员：" + zTool.ReplaceFirstLetter(q_order.User.Name), f, Brushes.Black, x, y);
                 e.Graphics.DrawString("类型：" + q_order.User.Type, f, Brushes.Black, x + colw, y);
                
                if (q_order.Jf > 0)
                {
                    y += h;
                    e.Graphics.DrawString("本次积分：" + q_order.Jf.ToString("0.00"), f, Brushes.Black, x, y);
                }
                y += h;
                e.Graphics.DrawString("卡内积分：" + q_order.User.Jf.ToString("0.00"), f, Brushes.Black, x, y);
                if (q_order.User.Ye > 0)
                {
                    y += h;
                    e.Graphics.DrawString("储值余额：" + q_order.User.Ye.ToString("0.00"), f, Brushes.Black, x , y);
                }
                
            }
            print_di(e);
        }
        #endregion
        #region 打印单据3-------------------------------
        private void PrintOrder3(object sender, PrintPageEventArgs e)
        {
            x = 0;y = 5;
            int colw = pageWidth / 2;
            print_tou(e);
            e.Graphics.DrawString("---------------------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            int kd = (int)(f_list.Size * 6);
            int x3 = pageWidth;
            int x2 = x3 - kd;
            int x1 = x2 - kd;
            int x4 = x1 - kd;
            e.Graphics.DrawString("商品名称", f_list, Brushes.Black, x, y);
            e.Graphics.DrawString("单价", f_list, Brushes.Black, x1, y, sf);
            e.Graphics.DrawString("数量", f_list, Brushes.Black, x2, y, sf);
            e.Graphics.DrawString("小计", f_list, Brushes.Black, x3, y, sf);
            // In this template each good's name, price, quantity and subtotal share one row.
            // Optional discount and size rows follow it.
            foreach (zGood good in q_order.Goods)
            {
                y += h + 5;
                RectangleF rectangle = new RectangleF();
                rectangle.X = x;
                rectangle.Y = y;
                // The name is clipped to the space left of the first right-aligned column x4.
                rectangle.Width = x4;
                rectangle.Height = (int)(h2 * 0.9);
                
                e.Graphics.DrawString(good.Title, f_list, Brushes.Black, rectangle);
                e.Graphics.DrawString(good.Price_now.ToString(),  f_list, Brushes.Black, x1, y, sf);
                e.Graphics.DrawString((good.Sl-good.Refund).ToString(), f_list, Brushes.Black, x2, y, sf);
                // The subtotal is rounded to cash_price_round digits, not the cash_price_round_zj
                // used by the other templates. The price and subtotal are printed without a fixed
                // format.
                e.Graphics.DrawString(Math.Round((good.Sl - good.Refund) * zTool.ConvertToDouble(good.Price_now), info.zCon.cash_price_round).ToString(), f_list, Brushes.Black, x3, y, sf);
                // The discount text takes the last match: a non-empty ZkString replaces the
                // default, and a Yh other than "-" replaces both.
                if (info.zCon.print_zk)
                {
                    string yh = "优惠：无";
                    if (good.ZkString != "")
                    {
                        yh = "折扣："+good.ZkString;
                    }
                    if (good.Yh != "-")
                    {
                        yh = good.Yh;
                    }
                    y = y + h;
                    e.Graphics.DrawString("原价：" + good.Price, f_list, Brushes.Black, x, y);
                    e.Graphics.DrawString(yh, f_list, Brushes.Black, colw, y);
                }
                // For this merchant type, an extra row gives the size on the left and the colour
                // at half width.
                if ( info.zCon.mchType == "fuzhuang")
                {
                    y = y + h;
                    e.Graphics.DrawString("尺码：" + good.SizeStr, f_list, Brushes.Black, x, y);
                    e.Graphics.DrawString("颜色：" + good.ColorStr, f_list, Brushes.Black, colw, y);
                }
            }
            y += h;
            e.Graphics.DrawString("---------------------------------------------------------", f, Brushes.Black, x, y);

            y = y + h;
            e.Graphics.DrawString("总计：" + q_order.Money.ToString("0.00"), f, Brushes.Black, x, y);
            if (q_order.Shoukuan > 0)
            {
                e.Graphics.DrawString("收款：" + q_order.Shoukuan.ToString("0.00"), f, Brushes.Black, x + colw, y);
                y += h;
                e.Graphics.DrawString("找零：" + q_order.Zhaoling.ToString("0.00"), f, Brushes.Black, x , y);
            }
            e.Graphics.DrawString("支付：" + q_order.PayMethod, f, Brushes.Black, x + colw, y);
            if (q_order.User.Userid != "")
            {
                y += h;
                e.Graphics.DrawString("会员：" + zTool.ReplaceFirstLetter(q_order.User.Name), f, Brushes.Black, 0, y);
                e.Graphics.DrawString("类型：" + q_order.User.Type, f, Brushes.Black, x + colw, y);

                if (q_order.Jf > 0)
                {
                    y += h;
                    e.Graphics.DrawString("本次积分：" + q_order.Jf.ToString("0.00"), f, Brushes.Black, x, y);
                }
                y += h;
                e.Graphics.DrawString("卡内积分：" + q_order.User.Jf.ToString("0.00"), f, Brushes.Black, x, y);
                if (q_order.User.Ye > 0)
                {
                    y += h;
                    e.Graphics.DrawString("储值余额：" + q_order.User.Ye.ToString("0.00"), f, Brushes.Black, x , y);
                }
            }
            print_di(e);
        }
        #endregion
        void print_di(PrintPageEventArgs e)
        {
            int w = 0;
            int h2 = 0;
            // The picture is only drawn when picture data exists and print_pic_enabled is exactly
            // "是".
            if (info.printPicData != null && info.zCon.print_pic_enabled == "是")
            {
                y = y + h + 5;

                try
                {
                    // The size comes from the configuration. If either value fails to convert,
                    // both fall back to 110.
                    w = Convert.ToInt32(info.zCon.print_pic_w);
                    h2 = Convert.ToInt32(info.zCon.print_pic_h);
                }
                catch (Exception ex)
                {
                    w = 110;
                    h2 = 110;
                }
                if(info.printPicData!=null)
                e.Graphics.DrawImage(info.printPicData, pageWidth / 2 - w / 2, y, w, h2);
            }

            // The local h2 hides the field. It stays 0 when no picture was drawn, so the cursor
            // then moves only one row.
            if (h2 == 0)
                y += h;
            else
                y = y + h2 + 5;

            // Placeholders in the footer template are replaced with the order's member and note
            // fields before it is drawn.
            if (info.zCon.print_di != "")
            {
                y += 5;
                RectangleF rectangle = new RectangleF();
                rectangle.X = x;
                rectangle.Y = y;
                rectangle.Width = pageWidth;
                rectangle.Height = 500;
                string msg = info.zCon.print_di;
                msg = msg.Replace("[会员姓名]", q_order.User.Name);
                msg = msg.Replace("[会员电话]", q_order.User.Phone);
                msg = msg.Replace("[会员地址]", q_order.User.Address);
                msg = msg.Replace("[会员卡号]", q_order.User.Userid);
                msg = msg.Replace("[备注]", q_order.Bz);

                SizeF size = g.MeasureString(msg, f); //先估算大小
                e.Graphics.DrawString(msg, f, Brushes.Black, rectangle); //打印
                // The cursor always advances by the whole 500-unit box, however short the footer
                // text is.
                y += (int)rectangle.Height;
            }
        }
        void print_tou(PrintPageEventArgs e)
        {
            SizeF size = g.MeasureString(info.zCon.shopName, f_title);
            // An optional custom header line is drawn at the left, and the cursor is moved down by
            // its measured height.
            if (info.zCon.print_tou != "")
            {
                size = g.MeasureString(info.zCon.print_tou, f);
                e.Graphics.DrawString(info.zCon.print_tou, f, Brushes.Black, x, y);
                y += (int)size.Height;
            }
            // The shop name is centred on pageWidth, and the cursor moves down by 1.2 times the
            // title height.
            size = g.MeasureString(info.zCon.shopName, f_title);
            float titax = pageWidth / 2 - size.Width / 2;
            e.Graphics.DrawString(info.zCon.shopName, f_title, Brushes.Black, titax, y);
            y += Convert.ToInt32(size.Height * 1.2);

            e.Graphics.DrawString("单号:" + q_order.OrderId, f, Brushes.Black, x, y);
            y += h;
            // The time printed is the moment of printing, not a time stored on the order.
            e.Graphics.DrawString("时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), f, Brushes.Black, x, y);
            y += h;
            // staffX stays -1 while nothing has been drawn on the staff line. If it is still -1 at the
            // end, the cursor does not move and no blank line is left.
            int staffX = -1;
            if(q_order.Cashier!="")
            {
                // Each header with a cashier set makes a database lookup. The cashier is only
                // printed when that user's Type is "前台收银".
                zUser user = new SqlHepler().getCashier(q_order.Cashier);
                if(user.Type=="前台收银")
                {
                    staffX = x;
                    e.Graphics.DrawString("收银员:" + user.Userid, f, Brushes.Black, staffX, y);
                 
                }
            }
            if(q_order.Seller.Userid!="")
            {
                // If the cashier already holds the left side of the row, the seller is
                // right-aligned on the same row. Otherwise the seller takes the left position.
                if (staffX >= 0)
                {
                    e.Graphics.DrawString("销售员:" + q_order.Seller.Userid, f, Brushes.Black, pageWidth, y, sf);
                }
                else
                {
                    staffX = x;
                    e.Graphics.DrawString("销售员:" + q_order.Seller.Userid, f, Brushes.Black, staffX, y);
                }
                
            }
            if (staffX >= 0)
            y += h;
        }
        //打印退款单据
        private void PrintRefund(object sender, PrintPageEventArgs e)
        {
            // Like the pay-code page, this uses its own local x, y, h, h2 and g, and ends without
            // calling print_di.
            Graphics g = Graphics.FromImage(new Bitmap(1, 1));
            string title = "退货明细"; 
            int x = 0;
            int y = 5;
            int h = Convert.ToInt32(f.Height * 1.2);
            int h2 = Convert.ToInt32(f_list.Height * 1.2);
            //打印标题
            SizeF size = new SizeF();
            size = g.MeasureString(title, f);
            size = g.MeasureString(title, f);
            float titax = e.PageBounds.Width / 2 - size.Width / 2;
            e.Graphics.DrawString(title, f, Brushes.Black, titax, y);

            //以下是打印具体的内容
            y += h;
            e.Graphics.DrawString("单号:" + q_order.OrderId, f, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString("时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), f, Brushes.Black, x, y);

            y += h;
            e.Graphics.DrawString("--------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            int x0 = 0;
            if (info.zCon.print_type == "80mm")
            {
                x0 = 100;
            }
            // Columns are fixed offsets. On "80mm" paper with print_jl_right 10, the price starts
            // at 190, the quantity at 220 and the subtotal at 250.
            int x2 = x + 100 + x0 -info.zCon.print_jl_right;
            int x3 = x2 + 30;
            int x4 = x3 + 30;
            e.Graphics.DrawString("商品名称", f_list, Brushes.Black, x, y);
            e.Graphics.DrawString("单价", f_list, Brushes.Black, x2, y);
            e.Graphics.DrawString("数量", f_list, Brushes.Black, x3, y);
            e.Graphics.DrawString("小计", f_list, Brushes.Black, x4, y);
            double zhekou = 0;
            foreach (zGood good in q_order.Goods)
            {
                // Only goods with refunded units are listed, and each line uses the refunded
                // quantity.
                if (good.Refund > 0)
                {
                y += h;
                RectangleF rectangle =  new RectangleF();
                rectangle.X = x;
                rectangle.Y = y;
                rectangle.Width = x2-5;
                rectangle.Height = (int)(h2 * 0.9);
                e.Graphics.DrawString(good.Title, f_list, Brushes.Black, rectangle);
                e.Graphics.DrawString(good.Price_now_Str, f_list, Brushes.Black, x2, y);
                e.Graphics.DrawString(good.Refund.ToString(), f_list, Brushes.Black, x3+6, y);
                // Each line is rounded to 2 decimals, while the running total adds unrounded
                // amounts.
                e.Graphics.DrawString(Math.Round(good.Refund * zTool.ConvertToDouble(good.Price_now), 2).ToString(), f_list, Brushes.Black, x4, y);
                zhekou = zhekou+good.Refund * Convert.ToDouble(good.Price_now);
                }
            }
            y += h;
            e.Graphics.DrawString("--------------------------------------------", f, Brushes.Black, x, y);
            y += h;
            // The refund total is rounded to 1 decimal, so 12.34 prints as 12.3.
            e.Graphics.DrawString("退款：" + Math.Round(zhekou,1), f, Brushes.Black, x, y);
        }

        //打印图片
        void PrintImg(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws q_img at the page origin, so q_img has to be set before this handler runs.
            e.Graphics.DrawImage(q_img, 0, 0); //偏移量xy
        }

        //打印充值记录
        private void PrintRecharge(object sender, PrintPageEventArgs e)
        {
            // Recharge slips use their own 11-point font from the configured family, with rows 1.3
            // times its height.
            Font font = new Font(ff, 11, FontStyle.Regular);           

            string title = "充值成功"; 
            int x = 0;
            int y = 5;
            int h = Convert.ToInt32(font.Height * 1.3);
            //打印标题
            Graphics g = Graphics.FromImage(new Bitmap(1, 1));
            SizeF size = new SizeF();
            size = g.MeasureString(title, font);
            size = g.MeasureString(title, font);
            float titax = e.PageBounds.Width / 2 - size.Width / 2;
            e.Graphics.DrawString(title, font, Brushes.Black, titax, y);

            y += Convert.ToInt32(size.Height * 1.4);
            e.Graphics.DrawString("时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), font, Brushes.Black, x, y);

            y += h;
            e.Graphics.DrawString("会员姓名:" + zTool.ReplaceFirstLetter(czItem.User.Name), font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("充值金额:" + czItem.Money+"元", font, Brushes.Black, x, y);

            y = y + h;
            // The gift line and its row only appear for a gift above 0. Otherwise the balance line
            // moves up into that row.
            if (czItem.Gift > 0)
            {
                e.Graphics.DrawString("赠送金额:" + czItem.Gift + "元", font, Brushes.Black, x, y);

                y = y + h;
                
            }
            e.Graphics.DrawString("当前余额:" + czItem.Ye + "元", font, Brushes.Black, x, y);

            y = y + h;
        }

        //打印日销售统计
        void PrintDaySales(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            double DaySales = 0;
            double DaySalesMoney = 0;
            double DayMaoli = 0;
            double DayMaolilv = 0;

            // Totals the amount, gross profit and item count over all orders. The order count is
            // the list size.
            foreach (zOrder order in dayOrders)
            {
                DaySalesMoney += order.Money;
                DayMaoli += order.Maoli;
                DaySales += order.Itemcount;
            }
            // Margin percent is profit over sales times 100. For example, 125 over 500 gives
            // 25.00. An empty list gives 0/0, which is NaN, and is then printed as 0.
            DayMaolilv = (DayMaoli  / DaySalesMoney)*100;
            if (double.IsNaN(DayMaolilv))
                DayMaolilv = 0;

            Font font = new Font(ff, 12, FontStyle.Regular);
            string title = "日销售汇总";
            int x = 0;
            int y = 5;
            int h = Convert.ToInt32(font.Height * 1.3);
            //打印标题
            Graphics g = Graphics.FromImage(new Bitmap(1, 1));
            SizeF size = new SizeF();
            size = g.MeasureString(title, font);
            size = g.MeasureString(title, font);
            float titax = e.PageBounds.Width / 2 - size.Width / 2;
            e.Graphics.DrawString(title, font, Brushes.Black, titax, y);

            y += Convert.ToInt32(size.Height * 1.4);
            e.Graphics.DrawString("统计日期:" + printOrderStr, font, Brushes.Black, x, y);

            y = y + h;
            e.Graphics.DrawString("总订单数:" + dayOrders.Count+"笔", font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("销售件数:" + Math.Round( DaySales,2)+"件", font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("销售总额:" + DaySalesMoney.ToString("0.00")+"元", font, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString("毛利总额:" + DayMaoli.ToString("0.00") + "元", font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("毛利率:" + DayMaolilv.ToString("0.00") + "%", font, Brushes.Black, x, y);
            y = y + h;
        }
        //打印月销售统计
        void PrintMonSales(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            double DaySales = 0;
            double DaySalesMoney = 0;
            double DayMaoli = 0;
            double DayMaolilv = 0;
            int count = 0;
            foreach (zDaySales day in monOrders)
            {
                DaySalesMoney += day.Sales;
                DayMaoli += day.Maoli;
                DaySales += day.Itemcount;
                // The order count for the month adds up the orders stored on each day's summary.
                count += day.Orders.Count;
            }
            // Uses the same margin rule as the daily report, so an empty month also prints 0.00%.
            DayMaolilv = (DayMaoli / DaySalesMoney) * 100;
            if (double.IsNaN(DayMaolilv))
                DayMaolilv = 0;

            Font font = new Font(ff, 12, FontStyle.Regular);
            string title = "月销售汇总";
            int x = 0;
            int y = 5;
            int h = Convert.ToInt32(font.Height * 1.3);
            //打印标题
            Graphics g = Graphics.FromImage(new Bitmap(1, 1));
            SizeF size = new SizeF();
            size = g.MeasureString(title, font);
            size = g.MeasureString(title, font);
            float titax = e.PageBounds.Width / 2 - size.Width / 2;
            e.Graphics.DrawString(title, font, Brushes.Black, titax, y);

            y += Convert.ToInt32(size.Height * 1.4);
            e.Graphics.DrawString("统计月份:" + printOrderStr, font, Brushes.Black, x, y);

            y = y + h;
            e.Graphics.DrawString("总订单数:" + count + "笔", font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("销售件数:" + Math.Round(DaySales, 2) + "件", font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("销售总额:" + DaySalesMoney.ToString("0.00") + "元", font, Brushes.Black, x, y);
            y += h;
            e.Graphics.DrawString("毛利总额:" + DayMaoli.ToString("0.00") + "元", font, Brushes.Black, x, y);
            y = y + h;
            e.Graphics.DrawString("毛利率:" + DayMaolilv.ToString("0.00") + "%", font, Brushes.Black, x, y);
            y = y + h;
        }
    }
}
