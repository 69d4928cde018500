/*
 * Runs SqlHepler's data calls against a new database file for each test, the way the forms use
 * them. The tests cover staff login and the back-office account check, sales and returns, clothing
 * sizes, saving and reloading the settings, and the day and month totals. The helpers addGoods,
 * line and pay create goods and replay a checkout step by step. Each test then reads the result
 * back through SqlHepler's getters. Tests share info.loginCashier, and the clothing test also
 * changes info.zCon; TempDb.Dispose puts both back.
 */
using System;
using System.Collections.Generic;
using ixvotra;
using ixvotra.data;
using ixvotra.tool;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The shop's data rules, through SqlHepler as the forms call it; each test has its own database file.
    /// </summary>
    public class SqlHeplerTests : TempDb
    {
        /// <summary>
        /// The prefix only names the temp database file; TempDb's constructor points
        /// SqlHepler.DbPath at that file and creates zSqlite on it.
        /// </summary>
        public SqlHeplerTests() : base("sqlhepler")
        {
            // pay stamps info.loginCashier.Userid on each order and sale line, so a cashier must
            // be set before any test calls it.
            info.loginCashier = new zUser { Userid = "1001", Type = info.type_cashier };
        }

        // Form_Login.login: md5 of the typed password, loginCashier, then the back office refuses a 前台收银 account.
        [Fact]
        public void StaffLogin_RightWrongPasswordAndTillAccountAtBackOffice()
        {
            // first back-office login with admin/123456 on a fresh database: no row yet, so the form creates it
            Assert.Equal("", zSqlite.loginCashier("admin", zTool.md5("123456")).Userid);
            // The stored Pass is the md5 value and loginCashier receives the same md5, so both
            // sides hash the password the same way.
            zSqlite.addCashier(new zUser { Userid = "admin", Pass = zTool.md5("123456"), Name = "店", Type = info.type_admin });
            zUser admin = zSqlite.loginCashier("admin", zTool.md5("123456"));
            Assert.Equal("admin", admin.Userid);
            Assert.Equal(info.type_admin, admin.Type);

            zSqlite.addCashier(new zUser { Userid = "1001", Pass = zTool.md5("666666"), Name = "收银", Type = info.type_cashier });
            zUser till = zSqlite.loginCashier("1001", zTool.md5("666666"));
            Assert.Equal("1001", till.Userid);
            // the type Form_Login tests before letting anyone into the back office
            Assert.Equal(info.type_cashier, till.Type);

            // A failed login still returns a zUser, one with an empty Userid, which is why the
            // test reads .Userid with no null check.
            zUser wrong = zSqlite.loginCashier("1001", zTool.md5("123456"));
            Assert.Equal("", wrong.Userid);
            Assert.NotEqual(info.type_cashier, wrong.Type);
        }

        // Form_Login.netLogin: only a back-office account other than the built-in admin locks the machine to it.
        [Fact]
        public void AdminExits_CountsOnlyRegisteredBackOfficeAccounts()
        {
            zSqlite.addCashier(new zUser { Userid = "admin", Pass = zTool.md5("123456"), Type = info.type_admin });
            zSqlite.addCashier(new zUser { Userid = "1001", Pass = zTool.md5("666666"), Type = info.type_cashier });
            // Neither the built-in "admin" nor a type_cashier account makes adminExits true.
            Assert.False(zSqlite.adminExits());

            zSqlite.addCashier(new zUser { Userid = "80001", Pass = zTool.md5("888888"), Type = info.type_admin });
            Assert.True(zSqlite.adminExits());
            // An unknown id, like a failed login, comes back as a zUser with an empty Userid.
            Assert.Equal("", zSqlite.getCashier("80002").Userid);
        }

        /// <summary>
        /// Goods are added with Sl 0, and then editGoodsKucun sets the stock. For example,
        /// addGoods("6901", 10, 6, 20) gives a Kc of 20, which the sale test later sees drop to 17.
        /// </summary>
        private void addGoods(string tm, double price, double priceIn, double kc)
        {
            zGood g = new zGood { Tm = tm, Title = "商品" + tm, Price = price, Price_in = priceIn, Sl = 0, Dz = "是", Jf = "是" };
            Assert.True(zSqlite.addGoods(g));
            zSqlite.editGoodsKucun(g, tm, kc, priceIn);
        }

        private zGood line(string tm, double sl)
        {
            // An empty tm builds a no-barcode line priced 5 with Price_in 0 and never touches the
            // goods table.
            zGood g = tm == "" ? new zGood { Tm = "", Title = "无码商品", Price = 5, Price_in = 0 } : zSqlite.getGoods(tm);
            g.Sl = sl;
            g.Price_now = g.Price;
            // line("6901", 3) at price 10 gives a Price_all of 30.
            g.Price_all = g.Price * sl;
            return g;
        }

        // Form_Pos_Cash.cash: balance, points, order, lines and stock, in the form's order.
        private zOrder pay(zUser user, string payMethod, params zGood[] goods)
        {
            // Guid "N" gives 32 hex digits with no dashes, so each call gets a new OrderId.
            zOrder order = new zOrder { OrderId = Guid.NewGuid().ToString("N"), User = user, PayMethod = payMethod, Cashier = info.loginCashier.Userid };
            foreach (zGood g in goods)
            {
                order.Goods.Add(g);
                order.Money += g.Price_all;
            }
            // Members earn Jf equal to Money, so 30 spent gives 30. A guest (empty Userid) earns 0
            // and skips editJf below.
            order.Jf = user.Userid != "" ? order.Money / 1 : 0;
            order.Shoukuan = order.Money;
            if (order.PayMethod == "余额支付")
            {
                // Only "余额支付" takes the balance, by the negative order total: 100 becomes 70 for a
                // 30 sale.
                zSqlite.editBalance(order.User.Userid, -order.Money, 0, "购物", order.OrderId, order.OrderId);
            }
            if (order.User.Userid != "")
            {
                // editJf's return value is stored as the member's new Jf on the order.
                order.User.Jf = zSqlite.editJf(order.User.Userid, order.Jf, "购物", order.OrderId, order.OrderId);
            }
            // The order row goes in before its sale lines, and every sale line repeats the whole
            // order.Money.
            zSqlite.addOrder(order);
            foreach (zGood good in order.Goods)
            {
                zSqlite.addSale(order.OrderId, order.User.Userid, good.Tm, good.Title, good.Price, good.Price_now, good.Price_in, good.Zk, good.Sl,
                    order.Money, order.PayMethod, info.loginCashier.Userid, order.Seller.Userid, good.SizeStr, good.ColorStr);
                if (good.Tm != "")
                {
                    // Lines with an empty Tm have no goods row, so their stock is left alone.
                    zSqlite.editKc(good.Tm, 0 - good.Sl);
                }
            }
            return order;
        }

        [Fact]
        public void Sale_TakesStockPointsAndBalance_RefundGivesThemBack()
        {
            addGoods("6901", 10, 6, 20);
            zSqlite.addUser(new zUser { Userid = "888", Name = "会员" });
            Assert.Equal(100, zSqlite.editBalance("888", 100, 0, "充值", "", ""));

            zOrder order = pay(zSqlite.getUser("888"), "余额支付", line("6901", 3));

            zUser member = zSqlite.getUser("888");
            // The stock was 20 and 3 units were sold, so 17 remain.
            Assert.Equal(17, zSqlite.getGoods("6901").Kc);
            Assert.Equal(70, member.Ye);
            Assert.Equal(30, member.Jf);
            // The newest balance record comes first: the -30 purchase comes ahead of the 100
            // top-up.
            Assert.Equal(-30, zSqlite.getYeRecord("888")[0].Money);

            // Form_Pos_SaleList: the slip is found, one line is marked 2 back, then btn_reback_Click
            zOrder slip = zSqlite.findOrderList(1, "888")[0];
            // Mode 1 with the member id finds the order just paid; it has no returns yet.
            Assert.Equal(order.OrderId, slip.OrderId);
            Assert.Equal(0, slip.Refund);
            slip.Goods = zSqlite.getOrderDetail(slip.OrderId);
            zGood g = slip.Goods[0];
            g.Refund = 2;
            zSqlite.refundSale(g.Id, g.Refund, g.Tm);
            zSqlite.editKc(g.Tm, g.Refund);
            // Returning 2 of the 3 units: Kc goes from 17 to 19, Ye from 70 to 90 (2 × 10), and Jf
            // from 30 to 10.
            zSqlite.editBalance(slip.UserId, g.Refund * g.Price_now, 0, "退货", slip.OrderId, "");
            zSqlite.editJf(slip.UserId, -(g.Refund * g.Price_now), "退货", slip.OrderId, "退货");

            member = zSqlite.getUser("888");
            Assert.Equal(19, zSqlite.getGoods("6901").Kc);
            Assert.Equal(90, member.Ye);
            Assert.Equal(10, member.Jf);
            // a second return of the same slip is refused by the form through this sum
            Assert.Equal(2, zSqlite.findOrderList(0, order.OrderId)[0].Refund);
        }

        // Clothing: the till sells a size (getGoodsList2 false), the goods list shows the product (true).
        [Fact]
        public void ClothingSale_TakesStockFromTheSize()
        {
            // In clothing mode, stock belongs to each size's own Tm rather than to the product's
            // Tm.
            info.zCon.mchType = MchType.fuzhuang;
            zGood shirt = new zGood { Tm = "77", Title = "衬衫", Price = 50, Sl = 0 };
            shirt.Sizes.Items.Add(new zYifu("红", "L", 3) { Tm = "771" });
            shirt.Sizes.Items.Add(new zYifu("红", "M", 2) { Tm = "772" });
            Assert.True(zSqlite.addGoods(shirt));
            foreach (zYifu y in shirt.Sizes.Items)
            {
                // Each size's stock is set through its size barcode: 3 for L, 2 for M, each with
                // Price_in 20.
                zSqlite.editGoodsKucun(shirt, y.Tm, y.Sl, 20);
            }

            // With false, each size comes back as its own row, so there are 2 rows.
            List<zGood> found = zSqlite.getGoodsList2(" and (a.tm like '%77%' or b.sizetm like '%77%') order by a.id desc", false);
            Assert.Equal(2, found.Count);
            zGood l = found.Find(x => x.Tm == "771");
            Assert.Equal(3, l.Kc);
            Assert.Equal("L", l.SizeStr);

            l.Sl = 1;
            l.Price_now = l.Price;
            l.Price_all = l.Price;
            // A guest cash sale of one L, so no balance or Jf changes; only the L stock drops from
            // 3 to 2.
            pay(new zUser(), "现金支付", l);

            Assert.Equal(2, zSqlite.getTmSizeList("77").Find(x => x.Tm == "771").Sl);
            List<zGood> goods = zSqlite.getGoodsList2(" and (a.tm like '%77%')", true);
            Assert.Single(goods);
            // With true, one product row is returned, with Kc summed over its sizes: 2 + 2 = 4.
            Assert.Equal(4, goods[0].Kc);
            Assert.Equal(2, goods[0].Sizes.Items.Count);
        }

        // Form_Login closing saves, the next start loads: the stamped trial start and the shop's settings stay.
        [Fact]
        public void Settings_SurviveSaveAndLoad_MissingKeysKeepDefaults()
        {
            zConfig first = new zConfig();
            // On a fresh database, getConfig stamps firstTime, which must then stay the same
            // across saves.
            first.Str = zSqlite.getConfig(first.Str);
            int stamp = first.firstTime;
            Assert.True(stamp > 0);
            first.shopName = "小店";
            first.mchType = MchType.fuzhuang;
            zSqlite.saveConfig(first.Str);
            // A deleted key falls back to its default, "10", and the loaded key count still
            // matches a new zConfig.
            zSqlite.doSql("delete from config where key='kc_yujing_sl'");

            zConfig next = new zConfig();
            next.Str = zSqlite.getConfig(next.Str);
            Assert.Equal(stamp, next.firstTime);
            Assert.Equal("小店", next.shopName);
            Assert.Equal(MchType.fuzhuang, next.mchType);
            Assert.Equal(new zConfig().Str.Count, next.Str.Count);
            Assert.Equal("10", next.Str["kc_yujing_sl"]);
        }

        // Form_Main day and month tabs: filters and totals net of returns.
        [Fact]
        public void DayAndMonthTotals()
        {
            addGoods("6901", 10, 6, 50);
            // The cash order is 2 × 10 + 1 × 5 = 25. Its Maoli is (10 − 6) × 2 + (5 − 0) × 1 = 13,
            // over 3 items.
            pay(new zUser(), "现金支付", line("6901", 2), line("", 1));
            // This card order of 10 is then fully returned, so its net Money is 0 with a Refund of
            // 1.
            zOrder byCard = pay(new zUser(), "银联支付", line("6901", 1));
            zGood back = zSqlite.getOrderDetail(byCard.OrderId)[0];
            zSqlite.refundSale(back.Id, 1, back.Tm);
            zOrder other = pay(new zUser(), "现金支付", line("6901", 4));
            DateTime today = DateTime.Today;
            // Stays in the current month: day 1 moves forward, any later day moves back, so the
            // month list has two days.
            DateTime otherDay = today.Day == 1 ? today.AddDays(1) : today.AddDays(-1);
            // Both orders and sale must be moved, so the 4 × 10 = 40 sale shows up only on
            // otherDay.
            zSqlite.doSql("update orders set time='" + otherDay.ToString("yyyy-MM-dd") + " 10:00:00' where orderid='" + other.OrderId + "'");
            zSqlite.doSql("update sale set time='" + otherDay.ToString("yyyy-MM-dd") + " 10:00:00' where orderid='" + other.OrderId + "'");

            List<zOrder> day = zSqlite.getDaySaleList(today, null, null, null, 0);
            Assert.Equal(2, day.Count);
            zOrder cash = day.Find(o => o.PayMethod == "现金支付");
            Assert.Equal(25, cash.Money);
            Assert.Equal(13, cash.Maoli);
            Assert.Equal(3, cash.Itemcount);
            zOrder card = day.Find(o => o.PayMethod == "银联支付");
            Assert.Equal(0, card.Money);
            Assert.Equal(1, card.Refund);

            Assert.Single(zSqlite.getDaySaleList(today, null, null, "现金支付", 0));
            // As the totals show, a last argument of 1 keeps the 20 from the 6901 units, and 2
            // keeps the 5 from the no-barcode line.
            Assert.Equal(20, zSqlite.getDaySaleList(today, null, null, "现金支付", 1)[0].Money);
            Assert.Equal(5, zSqlite.getDaySaleList(today, null, null, null, 2)[0].Money);
            // A second argument of "9999" matches no order, so the list is empty.
            Assert.Empty(zSqlite.getDaySaleList(today, "9999", null, null, 0));

            List<zDaySales> mon = zSqlite.getMonSaleList(new DateTime(today.Year, today.Month, 1), null, null, null, 0);
            Assert.Equal(2, mon.Count);
            zDaySales d = mon.Find(x => x.Day == today.ToString("yyyy-MM-dd"));
            Assert.Equal(25, d.Sales);
            // Today has two orders, 25 net in sales after the card order's full return, and one
            // returned unit.
            Assert.Equal(2, d.OrderCount);
            Assert.Equal(1, d.Refund);
            Assert.Equal(40, mon.Find(x => x.Day == otherDay.ToString("yyyy-MM-dd")).Sales);
        }
    }
}
