using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra;
using ixvotra.data;
using ixvotra.tool;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// Starts the device stand-ins (stubs/devices/start-devices.sh: the PDF printer, the display's
    /// pseudo-terminal and the drawer file, left running for later runs) and its own web services
    /// stand-in, reached through http_proxy; reads what reaches each of them.
    /// </summary>
    public class DeviceStandIns : IDisposable
    {
        public const string Dir = "/tmp/ixvotra-devices";
        public const string Printer = "IxvotraPDF";
        public const string DisplayPort = "/dev/ttyUSB9";
        public static readonly byte[] Kick = { 27, 112, 0, 60, 255 };
        public readonly string WorkDir = Path.Combine(Path.GetTempPath(), "devices-" + Guid.NewGuid().ToString("N"));
        private readonly Process web;
        private readonly List<string> lines = new List<string>();
        private readonly IWebProxy oldProxy = WebRequest.DefaultWebProxy;
        private readonly string oldHttpProxy = Environment.GetEnvironmentVariable("http_proxy");

        [DllImport("__Internal")]
        private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        public DeviceStandIns()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(WorkDir);
            // WorkDir gets LPT1, linked to the drawer file, for the drawer choices of the settings window
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(bin, "start-devices.sh") + "\" \"" + WorkDir + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            // the entry of the script's mono.config, for this process: Mono 6.8 cannot set DTR/RTS on a pseudo-terminal
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "getpid");

            // it ends when its stdin closes, so it never outlives this run
            web = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "webservices-standin.exe") + "\" 0 --control")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            });
            web.ErrorDataReceived += delegate { };
            web.BeginErrorReadLine();
            new Thread(() =>
            {
                string l;
                while ((l = web.StandardOutput.ReadLine()) != null)
                    lock (lines) lines.Add(l);
            }) { IsBackground = true }.Start();
            string first = WaitLine(0, l => l.StartsWith("listening on "));
            Environment.SetEnvironmentVariable("http_proxy", "http://" + first.Substring("listening on ".Length));
            WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
        }

        public void Dispose()
        {
            if (!web.HasExited) web.Kill();
            Environment.SetEnvironmentVariable("http_proxy", oldHttpProxy);
            WebRequest.DefaultWebProxy = oldProxy;
            Directory.Delete(WorkDir, true);
        }

        public int Mark()
        {
            lock (lines) return lines.Count;
        }

        /// <summary>The first line printed by the web services stand-in after mark that matches, waiting up to 10 s.</summary>
        public string WaitLine(int mark, Func<string, bool> match)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < 10)
            {
                lock (lines)
                {
                    string l = lines.Skip(mark).FirstOrDefault(match);
                    if (l != null) return l;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return null;
        }

        public string[] Requests(int mark)
        {
            lock (lines) return lines.Skip(mark).Where(l => l.StartsWith("request ")).ToArray();
        }

        /// <summary>The test's own call that makes the next payment with this code answer paid.</summary>
        public void Pay(string authCode)
        {
            Control("paid " + authCode, "ok paid " + authCode);
        }

        /// <summary>The test's own call that adds a trade (appId, qr_name, pay_date, real_price, payer_nick, status) to the Youzan list.</summary>
        public void Trade(params string[] fields)
        {
            Control("trade\t" + string.Join("\t", fields), "ok trade " + fields[0]);
        }

        /// <summary>A line on the stand-in's --control input, sent as UTF-8 whatever the locale; waits for its acknowledgement.</summary>
        private void Control(string command, string ack)
        {
            int mark = Mark();
            byte[] line = Encoding.UTF8.GetBytes(command + "\n");
            web.StandardInput.BaseStream.Write(line, 0, line.Length);
            web.StandardInput.BaseStream.Flush();
            Assert.NotNull(WaitLine(mark, l => l == ack));
        }

        /// <summary>Waits (up to 60 s) until the queue has no job left, so every earlier print is in the folder.</summary>
        public void WaitPrinterIdle()
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < 60)
            {
                using (Process p = Process.Start(new ProcessStartInfo("lpstat", "-o " + Printer) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
                {
                    string jobs = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode == 0 && jobs.Trim() == "") return;
                }
                Thread.Sleep(200);
            }
        }

        public string[] Pdfs()
        {
            return Directory.GetFiles(Path.Combine(Dir, "printer"), "*.pdf");
        }

        /// <summary>
        /// The text of the new PDFs (not in before) that contain marker, once there are count of
        /// them (up to 60 s); a late PDF of an earlier test lacks the marker. crop: pdftotext's
        /// options for a part of the page.
        /// </summary>
        public string NewPrints(string[] before, string marker, int count = 1, string crop = "")
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.Elapsed.TotalSeconds < 60)
            {
                string[] texts = Pdfs().Except(before).OrderBy(f => f).Select(f => PdfText(f, crop)).Where(t => t != null && t.Contains(marker)).ToArray();
                if (texts.Length >= count) return string.Join("\n", texts);
                Thread.Sleep(200);
            }
            return null;
        }

        private static string PdfText(string pdf, string crop)
        {
            using (Process p = Process.Start(new ProcessStartInfo("pdftotext", crop + " \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 }))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode == 0 ? text : null;
            }
        }

        public long DisplayMark()
        {
            return new FileInfo(Path.Combine(Dir, "display.log")).Length;
        }

        /// <summary>What reached the display's pseudo-terminal after mark, once length bytes are there (up to 5 s).</summary>
        public string Display(long mark, int length)
        {
            string log = Path.Combine(Dir, "display.log");
            Stopwatch clock = Stopwatch.StartNew();
            while (new FileInfo(log).Length < mark + length && clock.Elapsed.TotalSeconds < 5) Thread.Sleep(20);
            byte[] all = File.ReadAllBytes(log);
            return Encoding.ASCII.GetString(all, (int)mark, all.Length - (int)mark);
        }

        public string Drawer
        {
            get { return Path.Combine(Dir, "drawer"); }
        }
    }

    /// <summary>
    /// The jobs that reach a device or a web service, through the program's own forms; each test
    /// checks what reached the stand-in or what the program made of its answer. Modal dialogs are
    /// answered by Dialogs (Msg and MessageBox: OK, their text kept in Msgs); each test has its own
    /// database file.
    /// </summary>
    public class DeviceTests : TempDb, IClassFixture<DeviceStandIns>
    {
        private readonly DeviceStandIns dev;
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly Dialogs dialogs = new Dialogs { Seconds = 60, CloseOthers = true };

        public DeviceTests(DeviceStandIns dev) : base("devices")
        {
            this.dev = dev;
            info.loginCashier = new zUser { Userid = "admin", Type = info.type_admin };
            info.zCon.print_name = DeviceStandIns.Printer;
            info.zCon.print_enable = info.yes;
            File.WriteAllBytes(dev.Drawer, new byte[0]);
            dev.WaitPrinterIdle();
        }

        public override void Dispose()
        {
            // Mono's finalizer of an undisposed form can throw on the finalizer thread and end the run
            for (int i = dialogs.Forms.Count - 1; i >= 0; i--) dialogs.Forms[i].Dispose();
            Environment.CurrentDirectory = oldDir;
            base.Dispose();
        }

        #region helpers
        private T form<T>(T f) where T : Form
        {
            dialogs.Forms.Add(f);
            return f;
        }

        private zGood addGoods(string tm, string title, double price)
        {
            zGood g = new zGood { Tm = tm, Title = title, Price = price, Price_in = price / 2, Sl = 0, Dz = "是", Jf = "是" };
            Assert.True(zSqlite.addGoods(g));
            zSqlite.editGoodsKucun(g, tm, 10, g.Price_in);
            return zSqlite.getGoods(tm);
        }

        /// <summary>A till payment of 12.50 for five 2.50 goods, in the cash dialog as the till hands it over.</summary>
        private Form_Pos_Cash cashDialog(string orderId)
        {
            zGood g = addGoods("6901234567892", "纯净水", 2.5);
            g.Sl = 5;
            g.Price_now = 2.5;
            zOrder order = new zOrder { OrderId = orderId, Money = 12.5, Goods = new List<zGood> { g } };
            Form_Pos_Cash f = form(new Form_Pos_Cash { Order = order });
            dialogs.Run(() => Ui.Call(f, "Form_Pos_Cash_Load"));
            return f;
        }

        /// <summary>Scans the customer's payment code into the scan dialog; closes it after an unpaid answer.</summary>
        private void scan(string authCode)
        {
            dialogs.On<Form_Pos_Cash_WxPay2>(w =>
            {
                Ui.Type(w, "tb_code", authCode);
                Ui.Call(w, "tb_code_KeyDown", null, new KeyEventArgs(Keys.Return));
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += delegate
                {
                    if (!w.Visible) closer.Dispose();
                    else if (dialogs.Msgs.Count > 0 && !Ui.Get<bool>(w, "paying")) { closer.Dispose(); w.Close(); }
                };
                closer.Start();
            });
        }

        /// <summary>A paid order of one goods line booked today, as the till books it.</summary>
        private void sale(string orderId, double money)
        {
            zSqlite.addOrder(new zOrder { OrderId = orderId, Money = money, Shoukuan = money, PayMethod = "现金支付", Cashier = "admin" });
            zSqlite.addSale(orderId, "", "6901234567892", "纯净水", money, money, money / 2, 10, 1, money, "现金支付", "admin", "", "", "");
        }

        /// <summary>The back office as the program shows it.</summary>
        private Form_Main openMain()
        {
            Form_Main m = form(new Form_Main());
            dialogs.Run(() => Ui.Show(m));
            return m;
        }

        /// <summary>
        /// Opens a report tab and waits for its grid. Form_Loading is closed once the grid is filled:
        /// Form_Main sets info.loading only after starting its worker, so a quick worker leaves it open.
        /// </summary>
        private void report(Form_Main m, string tab, string name, string grid)
        {
            DSkinGridList gd = Ui.Get<DSkinGridList>(m, grid);
            dialogs.On<Form_Loading>(l =>
            {
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += delegate
                {
                    if (!l.Visible) t.Dispose();
                    else if (gd.DataSource != null) { t.Dispose(); l.Close(); }
                };
                t.Start();
            });
            dialogs.Run(() => Ui.Call(m, tab, name));
            Ui.Pump(() => gd.DataSource != null, 10);
        }
        #endregion

        // An online back-office account goes to the licence server, which refuses; the login stops at that answer.
        [Fact]
        public void BackOfficeLogin_OnlineAccountRefusedByLicenceServer()
        {
            int mark = dev.Mark();
            Form_Login f = form(new Form_Login { LoginType = info.type_admin });
            Ui.Call(f, "Form_Login_Shown");
            Ui.Type(f, "tb_userid", "80001");
            Ui.Type(f, "tb_pass", "123456");
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "帐号未授权！" }, dialogs.Msgs);
            Assert.Contains("request POST user.example/user/login.php userId=80001&pass=" + zTool.md5("123456"), dev.Requests(mark));
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            Assert.Equal("admin", info.loginCashier.Userid);
        }

        // 创建管理员帐号 posts the account to the user service, which refuses it; nothing is stored here.
        [Fact]
        public void Reg_PostsAccountToUserService_StoresNothing()
        {
            int mark = dev.Mark();
            dialogs.On<Form_Reg>(f =>
            {
                Ui.Type(f, "tb_userid", "boss01");
                Ui.Type(f, "tb_pass", "abc123");
                Ui.Type(f, "tb_pass2", "abc123");
                Ui.Type(f, "tb_name", "小店");
                Ui.Type(f, "tb_phone", "0571");
                Ui.Type(f, "tb_address", "西湖路1号");
                Ui.Call(f, "btn_sure_Click");
                f.Close();
            });
            dialogs.Run(() => Ui.Call(form(new Form_Login()), "dSkinLabel1_Click"));
            Assert.Equal(new[] { "帐号未授权！" }, dialogs.Msgs);
            Assert.Contains("request POST user.example/user/reg.php userId=boss01&pass=" + zTool.md5("abc123") + "&shopName=%e5%b0%8f%e5%ba%97&phone=0571&address=%e8%a5%bf%e6%b9%96%e8%b7%af1%e5%8f%b7", dev.Requests(mark));
            Assert.Empty(zSqlite.getUserList("select * from cashier"));
        }

        // A new barcode is looked up online; a known code fills name (with its brand), price and spec, any other leaves the form as typed.
        [Fact]
        public void GoodsAdd_BarcodeLookupFillsKnownCodeOnly()
        {
            Form_Goods_Add f = form(new Form_Goods_Add());
            IntPtr handle = f.Handle;
            int mark = dev.Mark();
            Ui.Type(f, "tb_tm", "6900000000000");
            Ui.Call(f, "tb_tm_Leave");
            Assert.NotNull(dev.WaitLine(mark, l => l.Contains("barcode.example/tm/index.php?code=6900000000000")));
            Stopwatch answered = Stopwatch.StartNew();
            Ui.Pump(() => answered.ElapsedMilliseconds > 500, 10);
            Assert.Equal("", Ui.Text(f, "tb_title"));

            Ui.Type(f, "tb_tm", "6901234567892");
            Ui.Call(f, "tb_tm_Leave");
            Ui.Pump(() => Ui.Text(f, "tb_title") != "", 10);
            Assert.Equal("清泉饮用纯净水", Ui.Text(f, "tb_title"));
            Assert.Equal("2.00", Ui.Text(f, "tb_price"));
            Assert.Equal("550ml", Ui.Text(f, "tb_gg"));

            // a third and a fourth lookup fill the form too: no connection is left held
            foreach (string[] known in new[] { new[] { "6920000000012", "香厨红烧牛肉面" }, new[] { "6901234567892", "清泉饮用纯净水" } })
            {
                Ui.Type(f, "tb_tm", known[0]);
                Ui.Call(f, "tb_tm_Leave");
                Ui.Pump(() => Ui.Text(f, "tb_title") == known[1], 10);
                Assert.Equal(known[1], Ui.Text(f, "tb_title"));
            }
        }

        // The PDF printer is listed and chosen; the test receipt, once the preview is confirmed, reaches it.
        [Fact]
        public void PrinterSetting_TestReceiptPrintsOnChosenPrinter()
        {
            Form_Pos_Setting f = form(new Form_Pos_Setting());
            dialogs.Run(() => Ui.Call(f, "Form_Pos_Qd_Load"));
            Assert.Equal(DeviceStandIns.Printer, Ui.Text(f, "cb_dyj"));
            string[] before = dev.Pdfs();
            dialogs.On<PrintPreviewDialog>(d => d.DialogResult = DialogResult.OK);
            dialogs.Run(() => Ui.Call(f, "btn_test_Click"));
            string printed = dev.NewPrints(before, "x2");
            Assert.NotNull(printed);
            Assert.Contains("单号:", printed);
            Assert.Equal(DeviceStandIns.Printer, info.zCon.print_name);
        }

        // The display's test button sends 99.9 to the chosen serial port; the drawer's test button kicks LPT1.
        [Fact]
        public void DisplayAndDrawerSetting_TestButtonsReachPortAndDrawer()
        {
            info.zCon.gx_enabled = info.yes;
            info.zCon.gx_port = DeviceStandIns.DisplayPort;
            info.zCon.qx_port = "LPT1";
            Environment.CurrentDirectory = dev.WorkDir;
            Form_Pos_Setting f = form(new Form_Pos_Setting());
            dialogs.Run(() => Ui.Call(f, "Form_Pos_Qd_Load"));
            long mark = dev.DisplayMark();
            dialogs.Run(() => Ui.Call(f, "btn_gx_Click"));
            Assert.Equal("\x1Bs2\x1BQA99.9\r", dev.Display(mark, 10));
            Assert.Equal(DeviceStandIns.DisplayPort, info.zCon.gx_port);
            dialogs.Run(() => Ui.Call(f, "btn_qx_Click"));
            Assert.Equal(DeviceStandIns.Kick, File.ReadAllBytes(dev.Drawer));
        }

        // A top-up with bonus is booked and its slip printed.
        [Fact]
        public void Recharge_PrintsTopUpSlip()
        {
            Assert.True(zSqlite.addUser(new zUser { Userid = "2001", Name = "张三", Type = "普通会员" }));
            Form_User_Recharge f = form(new Form_User_Recharge { User = zSqlite.getUser("2001") });
            Ui.Type(f, "tb_money", "100");
            Ui.Type(f, "tb_money_2", "20");
            string[] before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Contains("当前余额：120元", dialogs.Msgs.Single());
            string printed = dev.NewPrints(before, "充值金额:100元");
            Assert.Matches(@"时间：\d{4}-\d\d-\d\d \d\d:\d\d\n", printed);
            Assert.Contains("当前余额:120元", printed);
        }

        // The label list prints one label per copy on the printer chosen in the settings (zCon.print_name).
        [Fact]
        public void LabPrint_PrintsEveryCopy()
        {
            addGoods("6901234567892", "纯净水", 2);
            Form_Main_LabPrint f = form(new Form_Main_LabPrint { AddedGoods = new List<zGood> { zSqlite.getGoods("6901234567892") } });
            Ui.Call(f, "Form_Main_LabPrint_Load");
            Ui.Get<List<zLabList>>(f, "data")[0].Sl = 2;
            string[] before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(f, "btn_print_Click"));
            // the text above the barcode, whose top is 14 mm (39 pt) down
            string printed = dev.NewPrints(before, "￥2", 2, "-H 39 -W 999");
            Assert.NotNull(printed);
            Assert.Contains("纯净水", printed);
            Assert.Empty(dialogs.Msgs);
        }
    
        // A cash sale with change shows the change on the display, kicks the drawer after printing and prints the receipt.
        [Fact]
        public void TillCashSale_DisplayDrawerAndReceipt()
        {
            info.zCon.gx_enabled = info.yes;
            info.zCon.gx_port = DeviceStandIns.DisplayPort;
            info.zCon.qx_enabled = info.yes;
            info.zCon.qx_tanchu = "打印后弹出";
            info.zCon.qx_port = dev.Drawer;
            Form_Pos_Cash f = cashDialog("1214001");
            Assert.Empty(File.ReadAllBytes(dev.Drawer));
            Ui.Type(f, "duiTb2", "20");
            long mark = dev.DisplayMark();
            string[] before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("\x1Bs4\x1BQA7.5\r", dev.Display(mark, 9));
            Assert.Equal(DeviceStandIns.Kick, File.ReadAllBytes(dev.Drawer));
            string printed = dev.NewPrints(before, "单号:1214001");
            Assert.NotNull(printed);
            // the name, quantity and amounts whole: due, paid, change
            foreach (string s in new[] { "纯净水", "x5", "12.50", "20.00", "7.50" }) Assert.Contains(s, printed);
        }

        // A WeChat payment code the payment service reports paid (the test's own call) settles the sale.
        [Fact]
        public void TillWxPay_PaidCodeSettlesSale()
        {
            info.loginCashier = new zUser { Userid = "80001", Type = info.type_admin };
            info.zCon.shopId = "80001";
            info.zCon.wxPay = info.yes;
            Form_Pos_Cash f = cashDialog("1214002");
            dev.Pay("134567890123456789");
            int mark = dev.Mark();
            scan("134567890123456789");
            dialogs.Run(() => Ui.Call(f, "btn_wx_Click"));
            Assert.Contains(dev.Requests(mark), r => r.StartsWith("request POST user.payhost.example/wxpay/do/barpay.php shopid=80001&auth_code=134567890123456789&fee=1250&"));
            Assert.Empty(dialogs.Msgs);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        // An Alipay payment code left unpaid shows the service's answer and leaves the sale open.
        [Fact]
        public void TillAliPay_UnpaidCodeLeavesSaleOpen()
        {
            info.loginCashier = new zUser { Userid = "80001", Type = info.type_admin };
            info.zCon.shopId = "80001";
            info.zCon.aliPay = info.yes;
            Form_Pos_Cash f = cashDialog("1214003");
            int mark = dev.Mark();
            scan("286543210987654321");
            dialogs.Run(() => Ui.Call(f, "btn_ali_Click"));
            Assert.Contains(dev.Requests(mark), r => r.StartsWith("request POST user.payhost.example/alipay/f2fpay/barpay.php shopid=80001&auth_code=286543210987654321&"));
            Assert.Equal(new[] { "订单未支付！" }, dialogs.Msgs);
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
        }
    
        // F8 at the till opens the drawer only on the drawer password.
        [Fact]
        public void TillF8_DrawerOpensOnlyOnItsPassword()
        {
            info.zCon.qx_port = dev.Drawer;
            info.zCon.qx_pass = "8888";
            Form_Pos f = form(new Form_Pos());
            dialogs.Run(() => Ui.Call(f, "Form_Pos_Load"));
            string pass = "1234";
            dialogs.On<Form_Pos_Cash_Pass>(p => { Ui.Type(p, "tb_bz", pass); Ui.Call(p, "btn_sure_Click"); });
            dialogs.Run(() => Ui.Call(f, "Form_Pos_KeyDown", null, new KeyEventArgs(Keys.F8)));
            Assert.Equal(new[] { "钱箱密码错误！" }, dialogs.Msgs);
            Assert.Empty(File.ReadAllBytes(dev.Drawer));
            pass = "8888";
            dialogs.Run(() => Ui.Call(f, "Form_Pos_KeyDown", null, new KeyEventArgs(Keys.F8)));
            Assert.Equal(DeviceStandIns.Kick, File.ReadAllBytes(dev.Drawer));
        }

        // After a sale at the till, F4 prints its receipt again.
        [Fact]
        public void TillF4_ReprintsLastReceipt()
        {
            addGoods("6901234567892", "纯净水", 2.5);
            Form_Pos f = form(new Form_Pos());
            dialogs.Run(() => Ui.Call(f, "Form_Pos_Load"));
            Ui.Type(f, "tb_tm", "6901234567892");
            dialogs.Run(() => Ui.Call(f, "tb_tm_KeyDown", null, new KeyEventArgs(Keys.Return)));
            dialogs.On<Form_Pos_Cash>(c => { Ui.Type(c, "duiTb2", "5"); Ui.Call(c, "btn_sure_Click"); });
            string[] before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(f, "cash"));
            string id = Ui.Get<zOrder>(f, "lastOrder").OrderId;
            Assert.NotEqual("", id);
            // the receipt of 12 digits of the order number that a 58 mm receipt holds
            string marker = "单号:" + id.Substring(0, 12);
            Assert.NotNull(dev.NewPrints(before, marker));
            before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(f, "Form_Pos_KeyDown", null, new KeyEventArgs(Keys.F4)));
            Assert.NotNull(dev.NewPrints(before, marker));
        }

        // The day summary prints the day's orders and takings.
        [Fact]
        public void DaySummary_PrintsTheDay()
        {
            sale("1215001", 12.5);
            Form_Main m = openMain();
            report(m, "tab_daySales", "日汇总", "gd_sales");
            string[] before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(m, "btn_sale_day_print_Click"));
            string printed = dev.NewPrints(before, "日销售汇总");
            Assert.NotNull(printed);
            Assert.Contains("总订单数:1笔", printed);
            Assert.Contains("销售总额:12.50元", printed);
        }

        // The month summary prints the month's orders and takings.
        [Fact]
        public void MonthSummary_PrintsTheMonth()
        {
            sale("1215002", 7.5);
            Form_Main m = openMain();
            report(m, "tab_monSales", "月汇总", "gd_sales_mon");
            string[] before = dev.Pdfs();
            dialogs.Run(() => Ui.Call(m, "btn_sale_mon_print_Click"));
            string printed = dev.NewPrints(before, "月销售汇总");
            Assert.NotNull(printed);
            Assert.Contains("统计月份:" + DateTime.Today.ToString("yyyyMM"), printed);
            Assert.Contains("销售总额:7.50元", printed);
        }
    }
}
