using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.data;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The till jobs that TillTests and DeviceTests leave out, walked as a
    /// cashier (前台收银) walks them: keys and boxes of Form_Pos, its dialogs answered by Dialogs.
    /// Each test has its own database file.
    /// </summary>
    public class TillJobTests : TempDb
    {
        private readonly Dialogs dialogs = new Dialogs();
        private Form_Pos pos;

        public TillJobTests() : base("tilljob")
        {
            tillSettings();
            info.loginCashier = new zUser { Userid = "1002", Name = "小王", Type = info.type_cashier };
        }

        public override void Dispose()
        {
            if (pos != null) pos.Dispose();
            base.Dispose();
        }

        #region helpers
        private zGood goods(string tm, string title, double price, double kc, string dz = "是", double priceVip = 0)
        {
            Assert.True(zSqlite.addGoods(new zGood { Tm = tm, Title = title, Price = price, Price_vip = priceVip, Sl = kc, Dz = dz, Jf = "是" }));
            return zSqlite.getGoods(tm);
        }

        private void till()
        {
            pos = new Form_Pos();
            dialogs.Run(() =>
            {
                pos.Show();
                Application.DoEvents();
            });
        }

        /// <summary>Types into one of the till's boxes and presses Enter there.</summary>
        private void enter(string box, string text)
        {
            Ui.Type(pos, box, text);
            dialogs.Run(() => Ui.Call(pos, box + "_KeyDown", null, new KeyEventArgs(Keys.Return)));
        }

        private void key(Keys k)
        {
            dialogs.Run(() => Ui.Call(pos, "Form_Pos_KeyDown", null, new KeyEventArgs(k)));
        }

        private zOrder order
        {
            get { return Ui.Get<zOrder>(pos, "order"); }
        }
        #endregion

        // A scale label (code in digits 1-7, price in cents in 8-12) rings up at its price; two labels stay two lines.
        [Fact]
        public void ScaleBarcodesRingUpTheirPrices()
        {
            goods("2012345", "苹果", 1, 10);
            till();
            enter("tb_tm", "2012345012508");
            enter("tb_tm", "2012345003004");
            Assert.Equal(new[] { 12.5, 3 }, order.Goods.Select(g => g.Price_all));
            Assert.All(order.Goods, g => Assert.Equal("苹果", g.Title));
            Assert.Equal(15.5, order.Money);
        }

        // F2's box takes a price as a line with no barcode; a 13-digit number there is looked up as a barcode.
        [Fact]
        public void NoBarcodePriceAndScannedCodeInThePriceBox()
        {
            goods("6901234567892", "纯净水", 2, 10);
            till();
            enter("tb_wm", "8.5");
            enter("tb_wm", "6901234567892");
            Assert.Equal(new[] { "无码商品", "纯净水" }, order.Goods.Select(g => g.Title));
            Assert.Equal("", order.Goods[0].Tm);
            Assert.Equal(10.5, order.Money);
        }

        // The member found by phone (password asked) gets the level discount, the member price and points.
        [Fact]
        public void MemberWithPasswordGetsDiscountMemberPriceAndPoints()
        {
            zSqlite.addUser(new zUser("8001", "张三", "13800000001", info.MRHUIYUAN) { Zk = 90, Pass = "1234" });
            goods("1001", "毛巾", 10, 10);
            goods("1002", "牙膏", 20, 10, priceVip: 15);
            till();
            enter("tb_tm", "1001");
            enter("tb_tm", "1002");
            dialogs.On<Form_Pos_Cash_Pass>(p => { Ui.Type(p, "tb_bz", "1234"); Ui.Call(p, "btn_sure_Click"); });
            enter("tb_hy", "13800000001");
            Assert.Equal("8001", order.User.Userid);
            Assert.Equal(new[] { "折扣:90%", "会员价:15" }, order.Goods.Select(g => g.Yh));
            Assert.Equal(24, order.Money);
            Assert.Equal(24, order.Jf);
            Assert.Equal("张三", Ui.Get<Control>(pos, "lab_vip_name").Text);
        }

        // A wrong member password is refused and the sale stays at guest prices.
        [Fact]
        public void WrongMemberPasswordKeepsGuestPrices()
        {
            zSqlite.addUser(new zUser("8001", "张三", "13800000001", info.MRHUIYUAN) { Zk = 90, Pass = "1234" });
            goods("1001", "毛巾", 10, 10);
            till();
            enter("tb_tm", "1001");
            dialogs.On<Form_Pos_Cash_Pass>(p => { Ui.Type(p, "tb_bz", "9999"); Ui.Call(p, "btn_sure_Click"); });
            enter("tb_hy", "8001");
            Assert.Equal(new[] { "会员密码错误！" }, dialogs.Msgs);
            Assert.Equal("", order.User.Userid);
            Assert.Equal(10, order.Money);
        }

        // + changes the selected line's quantity, - its discount; - is refused on goods that allow no discount.
        [Fact]
        public void EditQuantityAndDiscountOfTheSelectedLine()
        {
            goods("1001", "毛巾", 10, 10);
            goods("1003", "香烟", 20, 10, "否");
            till();
            enter("tb_tm", "1001");
            dialogs.On<Form_Pos_Edit>(e => { Ui.Type(e, "tb_sl", "3"); Ui.Call(e, "btn_sure_Click"); });
            key(Keys.Add);
            dialogs.On<Form_Pos_Edit>(e => { Ui.Type(e, "tb_zk", "80"); Ui.Call(e, "btn_sure_Click"); });
            key(Keys.Subtract);
            zGood towel = order.Goods.Single();
            Assert.Equal(3, towel.Sl);
            Assert.Equal(8, towel.Price_now);

            enter("tb_tm", "1003");
            key(Keys.Subtract);
            Assert.Equal(new[] { "商品不允许打折！" }, dialogs.Msgs);
            Assert.Equal(44, order.Money);
        }

        // A quantity edit keeps a member's discount off the line, so the full price is back once the member leaves.
        [Fact]
        public void QuantityEditForAMemberLeavesTheLinePriceAlone()
        {
            zSqlite.addUser(new zUser("8001", "张三", "13800000001", info.MRHUIYUAN) { Zk = 90 });
            goods("1001", "毛巾", 10, 10);
            till();
            enter("tb_tm", "1001");
            enter("tb_hy", "8001");
            dialogs.On<Form_Pos_Edit>(e => { Ui.Type(e, "tb_sl", "3"); Ui.Call(e, "btn_sure_Click"); });
            key(Keys.Add);
            Assert.Equal(27, order.Money);
            enter("tb_hy", "");
            Assert.Equal("", order.User.Userid);
            Assert.Equal(30, order.Money);
        }

        // F5's slip list finds a sale by a goods name or a barcode (the search box's 订单号/条码/商品名称) and shows its amount and lines.
        [Fact]
        public void SlipListFindsSalesByGoodsNameAndBarcode()
        {
            foreach (string[] s in new[] { new[] { "20240101120000001", "6901001", "可乐", "17.4" }, new[] { "20240101120000002", "6902002", "雪碧", "3" } })
            {
                double money = double.Parse(s[3]);
                zSqlite.addOrder(new zOrder { OrderId = s[0], User = new zUser(), Seller = new zSeller(), Money = money, PayMethod = "现金支付" });
                zSqlite.addSale(s[0], "", s[1], s[2], money, money, 2, 100, 1, money, "现金支付", "1002", "", "", "");
            }
            List<string> found = new List<string>();
            dialogs.On<Form_Pos_SaleList>(f =>
            {
                found.Add(string.Join(",", Ui.Get<List<zOrder>>(f, "data").Select(o => o.OrderId)));
                foreach (string kw in new[] { "雪碧", "6901001" })
                {
                    Ui.Type(f, "tb_tm", kw);
                    Ui.Call(f, "btn_search_Click");
                    DSkinGridList gd2 = Ui.Get<DSkinGridList>(f, "gd2");
                    DSkinGridList gd = Ui.Get<DSkinGridList>(f, "gd");
                    found.Add(string.Join(",", gd.Rows.Select(r => r.Cells[0].Text + " " + r.Cells[1].Text)) + ":" + gd2.Rows[0].Cells[0].Text);
                }
                f.Close();
            });
            till();
            key(Keys.F5);
            Assert.Equal(new[] { "20240101120000002,20240101120000001", "20240101120000002 3:雪碧", "20240101120000001 17.4:可乐" }, found);
        }

        // F12 opens the till's help.
        [Fact]
        public void F12OpensTheHelp()
        {
            dialogs.On<Form_Pos_Help>(h => h.Close());
            till();
            key(Keys.F12);
            Assert.Contains("Form_Pos_Help", dialogs.Shown);
        }

        // The scale layout is saved and read back on the next start; a price starting inside the code is refused.
        [Fact]
        public void ScaleLayoutSavedAndCheckedAtSave()
        {
            Form_Pos_Setting f = new Form_Pos_Setting();
            try
            {
                dialogs.Run(() => Ui.Call(f, "Form_Pos_Qd_Load"));
                Ui.Type(f, "tb_tmc_tm", "6");
                Ui.Type(f, "tb_tmc_price_start", "5");
                dialogs.Run(() => Ui.Call(f, "btn_tmc_save_Click"));
                Ui.Type(f, "tb_tmc_price_start", "7");
                Ui.Type(f, "tb_tmc_price_end", "11");
                dialogs.Run(() => Ui.Call(f, "btn_tmc_save_Click"));
            }
            finally
            {
                f.Dispose();
            }
            Assert.Equal(new[] { "金额开始位数必须大于商品编码位数！", "条码秤设置保存成功！" }, dialogs.Msgs);
            zConfig stored = new zConfig();
            stored.Str = zSqlite.getConfig(stored.Str);
            Assert.Equal(new[] { "6", "7", "11" }, new[] { stored.tmc_tm, stored.tmc_price_start, stored.tmc_price_end });
        }

        // The till's backup timer copies the database into backup\<today>.jybak beside the program, then waits an hour.
        [Fact]
        public void BackupTimerCopiesTheDatabase()
        {
            zSqlite.addUser(new zUser("8001", "张三", "13800000001", info.MRHUIYUAN));
            string dir = Path.Combine(Application.StartupPath, "backup");
            string file = Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".jybak");
            bool hadDir = Directory.Exists(dir);
            byte[] had = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                till();
                dialogs.Run(() => Ui.Call(pos, "timer_backup_Tick"));
                Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(file));
                Assert.Equal(3600 * 1000, Ui.Get<Timer>(pos, "timer_backup").Interval);
            }
            finally
            {
                if (had != null) File.WriteAllBytes(file, had);
                else if (hadDir) File.Delete(file);
                else if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // Clothing at the till: size and colour columns; a size barcode rings up that size with its own stock.
        [Fact]
        public void Clothing_SizeBarcodeRingsUpThatSize()
        {
            info.zCon.mchType = MchType.fuzhuang;
            zGood shirt = new zGood { Tm = "7701", Title = "衬衫", Price = 50, Sl = 0, Dz = "是", Jf = "是" };
            shirt.Sizes.Items.Add(new zYifu("红", "L", 3) { Tm = "77011" });
            shirt.Sizes.Items.Add(new zYifu("红", "M", 2) { Tm = "77012" });
            Assert.True(zSqlite.addGoods(shirt));
            foreach (zYifu y in shirt.Sizes.Items) zSqlite.editGoodsKucun(shirt, y.Tm, y.Sl, 20);
            till();
            Assert.Equal(new[] { "商品条码", "商品名称", "尺码", "颜色" }, Ui.Get<DSkinGridList>(pos, "gd").Columns.Take(4).Select(c => c.Name));
            enter("tb_tm", "77012");
            zGood line = order.Goods.Single();
            Assert.Equal(new[] { "77012", "M", "红" }, new[] { line.Tm, line.SizeStr, line.ColorStr });
            Assert.Equal(2, line.Kc);
            Assert.Equal(50, order.Money);
        }

        // Clothing: an unknown code at the till opens the clothing goods form; the new goods' one size is rung up.
        [Fact]
        public void Clothing_UnknownCodeCreatesClothingGoodsAndRingsItUp()
        {
            info.zCon.mchType = MchType.fuzhuang;
            dialogs.On<Form_Pos_Add>(f => Ui.Call(f, "btn_sure_Click"));
            dialogs.On<Fu_Goods_Add>(f =>
            {
                Ui.Type(f, "tb_title", "围巾");
                Ui.Type(f, "tb_price", "30");
                Ui.Call(f, "btn_sure_Click");
            });
            till();
            enter("tb_tm", "7800");
            Assert.Contains("Fu_Goods_Add", dialogs.Shown);
            zGood line = order.Goods.Single();
            Assert.Equal(new[] { "78001", "围巾", "均码" }, new[] { line.Tm, line.Title, line.SizeStr });
            Assert.Equal(30, order.Money);
        }
    }

    /// <summary>
    /// Against the web services stand-in (DeviceStandIns, reached through http_proxy): the
    /// slip list's online payment list asks the Youzan service and shows what it answers.
    /// </summary>
    public class TillWebJobTests : IClassFixture<DeviceStandIns>, IDisposable
    {
        private readonly DeviceStandIns dev;
        private readonly string db = Path.Combine(Path.GetTempPath(), "tillweb-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly string oldDb = SqlHepler.DbPath;
        private readonly zConfig oldCon = info.zCon;
        private readonly Dialogs dialogs = new Dialogs();

        public TillWebJobTests(DeviceStandIns dev)
        {
            this.dev = dev;
            SqlHepler.DbPath = db;
            new SqlHepler();
            info.zCon = new zConfig();
            info.zCon.print_enable = "否";
            info.zCon.yzAppId = "yz001";
        }

        public void Dispose()
        {
            SqlHepler.DbPath = oldDb;
            info.zCon = oldCon;
            File.Delete(db);
        }

        // The list is asked for with the shop's AppID; the shop's trades in the service's answer become the rows.
        [Fact]
        public void OnlinePaymentListShowsTheServiceAnswer()
        {
            dev.Trade("yz001", "E001", "2024-05-01 10:00:00", "12.50", "张三", "已支付");
            dev.Trade("yz001", "E002", "2024-05-02 11:30:00", "8.00", "李四", "已退款");
            int mark = dev.Mark();
            string[][] rows = null;
            dialogs.On<Form_Pos_SaleList>(f => { Ui.Call(f, "btn_webPayList_Click"); f.Close(); });
            dialogs.On<Form_Pos_WxPayList>(w =>
            {
                Timer t = new Timer { Interval = 50 };
                t.Tick += delegate
                {
                    if (Ui.Get<Control>(w, "lab1").Visible) return;
                    t.Dispose();
                    rows = Ui.Get<DSkinGridList>(w, "gd").Rows.Select(r => r.Cells.Select(c => c.Text).ToArray()).ToArray();
                    w.Close();
                };
                t.Start();
            });
            using (Form_Pos_SaleList list = new Form_Pos_SaleList())
            {
                dialogs.Run(() => list.ShowDialog());
            }
            Assert.Equal(new[] { new[] { "E001", "2024-05-01 10:00:00", "12.50", "张三", "已支付" },
                new[] { "E002", "2024-05-02 11:30:00", "8.00", "李四", "已退款" } }, rows);
            Assert.Contains(dev.Requests(mark), r => r.StartsWith("request POST user.payhost.example/youzan/qrtrades.php appId=yz001&"));
        }
    }
}
