/*
 * Runs whole office jobs across forms on a throwaway database: the login started through the
 * program's own Main, the back office's left menu and buttons, and sales rung up at Form_Pos and
 * paid through Form_Pos_Cash. Report tests first seed goods and members through zSqlite, then sell
 * at the till so the orders come from the till's own path, then open Form_Main and check labels,
 * grids, exported sheets and stored rows. Every step runs in dialogs.Run with its dialog callbacks
 * registered beforehand through dialogs.On, and Msgs accumulates across the test. Temporary files
 * get their paths from temp and are deleted in Dispose once the forms and the base are disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using ixvotra.data;
using ixvotra.tool;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The session, member, staff, report and settings jobs as the program's start joins them:
    /// Form_Login, then the back office's left menu and buttons. Sales for the reports are rung up
    /// at the till (Form_Pos, Form_Pos_Cash). Each test has its own database file.
    /// </summary>
    public class OfficeJobTests : TempDb
    {
        /// <summary>
        /// One instance for the whole test, so Msgs and Shown gather everything from setup sales
        /// through to the last click.
        /// </summary>
        private readonly Dialogs dialogs = new Dialogs();
        /// <summary>
        /// Every path handed out by temp, deleted at the end of Dispose.
        /// </summary>
        private readonly List<string> files = new List<string>();
        private Form_Main main;

        public OfficeJobTests() : base("job")
        {
            // The constructor prepares till settings before setting the admin login that openMain
            // and most tests rely on.
            tillSettings();
            info.loginCashier = new zUser { Userid = "admin", Name = "小店", Type = info.type_admin };
        }

        public override void Dispose()
        {
            // Disposes every back office and till still open, including those the program or the
            // till opened itself; ToArray copies the list first, because disposing a form changes
            // OpenForms while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Form_Main || f is Form_Pos).ToArray()) f.Dispose();
            if (main != null) main.Dispose();
            base.Dispose();
            // Files are deleted only after the forms and the base are disposed.
            foreach (string f in files) File.Delete(f);
        }

        #region helpers
        private string temp(string ext)
        {
            // Uses the count as a suffix: the first call passes "-0.xls", which ChangeExtension
            // gives a leading period, the next "-1.xls", so paths within one test never collide.
            string path = Path.ChangeExtension(db, "-" + files.Count + ext);
            files.Add(path);
            return path;
        }

        /// <summary>The back office as the program shows it after the login.</summary>
        private Form_Main openMain()
        {
            main = new Form_Main();
            dialogs.Run(() => Ui.Show(main));
            return main;
        }

        /// <summary>Opens a left-menu group, then its entry.</summary>
        private void menu(string group, string entry)
        {
            // Group and entry are clicked inside one Run, so a dialog the entry opens is answered
            // by the callback registered for it.
            dialogs.Run(() =>
            {
                Ui.Menu(main, group);
                Ui.Menu(main, entry);
            });
        }

        private void click(string handler)
        {
            dialogs.Run(() => Ui.Call(main, handler));
        }

        private T get<T>(string name)
        {
            return Ui.Get<T>(main, name);
        }

        private static string[] column(DSkinGridList gd, int i)
        {
            // Reads cell i of every row in grid order.
            return gd.Rows.Select(r => r.Cells[i].Text).ToArray();
        }

        private zGood goods(string tm, string title, double price, double priceIn, string tag)
        {
            // Every goods gets stock 20, enough for all the sales in these tests; the stored copy
            // is returned.
            Assert.True(zSqlite.addGoods(new zGood { Tm = tm, Title = title, Price = price, Price_in = priceIn, Sl = 20, Tag = tag, Dz = "是", Jf = "是" }));
            return zSqlite.getGoods(tm);
        }

        private zUser member(string userid, string name, double ye, string birthday = "")
        {
            // Every member shares one phone number; the re-read copy is returned so its stored
            // fields are used.
            zSqlite.addUser(new zUser { Userid = userid, Name = name, Phone = "13800000000", Ye = ye, Birthday = birthday });
            return zSqlite.getUser(userid);
        }

        /// <summary>
        /// One sale at the till: the member's card (or none), the goods scanned one by one, and the
        /// cash window's default (the member's balance when it covers the sum) or cash.
        /// </summary>
        private void sell(zUser card, bool byBalance, params zGood[] scanned)
        {
            Form_Pos pos = new Form_Pos();
            // Enter alone accepts the cash window's default; pressing X first, when byBalance is
            // false, is the cash path the summary describes.
            dialogs.On<Form_Pos_Cash>(f =>
            {
                if (!byBalance) Ui.Call(f, "Form_Pos_Cash_KeyDown", f, new KeyEventArgs(Keys.X));
                Ui.Call(f, "Form_Pos_Cash_KeyDown", f, new KeyEventArgs(Keys.Enter));
            });
            try
            {
                dialogs.Run(() =>
                {
                    // DoEvents lets the till finish showing before the member card and the items
                    // go in.
                    pos.Show();
                    Application.DoEvents();
                    // setVip gets a fresh copy of the member from the database, so a balance
                    // changed by an earlier sale is used.
                    if (card != null) Ui.Call(pos, "setVip", zSqlite.getUser(card.Userid));
                    // Each scanned goods is added separately, so passing cola twice rings up two
                    // colas.
                    foreach (zGood g in scanned) Ui.Call(pos, "addItem", zSqlite.getGoods(g.Tm));
                    Ui.Call(pos, "cash");
                });
            }
            finally
            {
                // Close and Dispose run even when the sale throws, so no till is left open for the
                // next step.
                pos.Close();
                pos.Dispose();
            }
            // The till's order is empty again once the sale has gone through.
            Assert.Empty(Ui.Get<zOrder>(pos, "order").Goods);
        }

        private static void runProgram()
        {
            // Main is looked up by reflection, public or not, because the test has to call it like
            // the program does; a missing type or method throws here.
            MethodInfo m = typeof(Form_Main).Assembly.GetType("ixvotra.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(null, null);
        }

        /// <summary>
        /// Sets the account type, user id and password, then presses the confirm button.
        /// </summary>
        private void login(Form_Login f, string type, string userid, string pass)
        {
            Ui.Pick(f, "cbb_type", type);
            Ui.Type(f, "tb_userid", userid);
            Ui.Type(f, "tb_pass", pass);
            Ui.Call(f, "btn_sure_Click");
        }
        #endregion

        // The program starts at the login; admin/123456 on a fresh
        // database reaches the back office, whose 收银员管理 makes a till account; started again,
        // that account reaches the till through 前台收银.
        [Fact]
        public void CashierMadeInBackOffice_ReachesTillThroughLogin()
        {
            // Each callback is registered before runProgram, because every form in the chain opens
            // from inside the one Run.
            dialogs.On<Form_Login>(f => login(f, info.type_admin, "admin", "123456"));
            dialogs.On<Form_Main>(m =>
            {
                Ui.Menu(m, "员工管理");
                Ui.Menu(m, "收银员管理");
                // Closing the back office after the cashier dialogs ends this first run of Main.
                m.Close();
            });
            dialogs.On<Form_Cashier>(f => { Ui.Call(f, "tsm_add_Click"); f.Close(); });
            dialogs.On<Form_Cashier_Add>(f =>
            {
                Ui.Type(f, "tb_userid", "1002");
                Ui.Type(f, "tb_pass", "666666");
                Ui.Type(f, "tb_name", "小王");
                Ui.Call(f, "btn_sure_Click");
            });
            dialogs.Run(runProgram);
            // Shown lists the forms in the order they opened; "Msg" entries are left out so that
            // only the chain of forms is compared.
            Assert.Equal(new[] { "Form_Login", "Form_Main", "Form_Cashier", "Form_Cashier_Add" }, dialogs.Shown.Where(x => x != "Msg"));

            zUser till = null;
            // Second start of Main: a till login with the account made in the first run.
            dialogs.On<Form_Login>(f => login(f, info.type_cashier, "1002", "666666"));
            // loginCashier is captured while the till is open, then the till is closed so that
            // Main returns.
            dialogs.On<Form_Pos>(p => { till = info.loginCashier; p.Close(); });
            dialogs.Run(runProgram);
            Assert.Equal("Form_Pos", dialogs.Shown.Last());
            Assert.Equal("1002", till.Userid);
            Assert.Equal(info.type_cashier, till.Type);
        }

        // The trial: without the USB key, admin is let in only for 10 days from the first start.
        [Fact]
        public void AdminRefusedOnceTrialIsOver()
        {
            // The first start lies 11 days back, one past the 10-day trial the test title names.
            info.zCon.firstTime = zTool.dateToTimestamp(DateTime.Now.AddDays(-11));
            Form_Login f = new Form_Login { LoginType = info.type_admin };
            dialogs.Run(() =>
            {
                f.Show();
                Application.DoEvents();
                login(f, info.type_admin, "admin", "123456");
            });
            Assert.StartsWith("未找到加密锁", dialogs.Msgs.Single());
            // The form must not close with OK once the only message has refused the login.
            Assert.NotEqual(DialogResult.OK, f.DialogResult);
            f.Dispose();
        }

        // 打开收银台 opens the till once; a second click brings that one up instead.
        [Fact]
        public void BackOfficeOpensOneTill()
        {
            openMain();
            menu("打开收银台", "打开收银台");
            // A second click on the entry, with the first till still open.
            dialogs.Run(() => Ui.Menu(main, "打开收银台"));
            Assert.Single(Application.OpenForms.Cast<Form>().OfType<Form_Pos>());
        }

        // The till's 后台管理 asks for a back-office login, then shows the back office.
        [Fact]
        public void TillOpensBackOfficeAfterLogin()
        {
            // The till is run by a cashier, so the back office has to ask for an admin login
            // first.
            info.loginCashier = new zUser { Userid = "1002", Name = "小王", Type = info.type_cashier };
            Form_Pos pos = new Form_Pos();
            dialogs.On<Form_Login>(f => login(f, info.type_admin, "admin", "123456"));
            dialogs.Run(() =>
            {
                pos.Show();
                Application.DoEvents();
                Ui.Call(pos, "duiBtn1_MouseClick", null, null);
            });
            Assert.Single(Application.OpenForms.Cast<Form>().OfType<Form_Main>());
            // After the admin login, loginCashier is the admin and no longer the cashier.
            Assert.Equal("admin", info.loginCashier.Userid);
            pos.Dispose();
        }

        // 查看详情 on a member opens the card with the points a till sale gave.
        [Fact]
        public void MemberCardShowsPointsFromTillSale()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            zUser zhang = member("8001", "张三", 0);
            // Two colas at 3 make a 6.00 sale on 张三's card, paid in cash.
            sell(zhang, false, cola, cola);
            openMain();
            menu("会员管理", "会员浏览");
            DSkinGridList gd = get<DSkinGridList>("gd_user");
            // The context menu acts on the selected member, so one has to be selected before the
            // click.
            gd.SelectedItem = gd.Rows.Single();
            string name = null, points = null;
            string[] reasons = null;
            dialogs.On<Form_User2>(f =>
            {
                name = Ui.Get<Control>(f, "lab_name").Text;
                points = Ui.Get<Control>(f, "lab_jf").Text;
                reasons = column(Ui.Get<DSkinGridList>(f, "gd_jf"), 3);
                f.Close();
            });
            click("smi_user_1_Click");
            Assert.Equal("张三", name);
            // The card shows 6.00 points and one points record for 购物 from that sale.
            Assert.Equal("6.00", points);
            Assert.Equal(new[] { "购物" }, reasons);
        }

        // 删除会员 asks first, then removes the member with the records and lists the rest.
        [Fact]
        public void DeleteMemberAfterConfirm()
        {
            member("8001", "张三", 0);
            member("8002", "李四", 0);
            // Gives 8001 a points record, so the delete can be checked to remove it too.
            zSqlite.editJf("8001", 5, "购物", "", "");
            openMain();
            menu("会员管理", "会员浏览");
            DSkinGridList gd = get<DSkinGridList>("gd_user");
            gd.SelectedItem = gd.Rows.First(r => r.Cells[1].Text == "8001");
            click("smi_user4_Click");
            Assert.Equal(new[] { "确定删除会员【张三】 ？" }, dialogs.Msgs);
            Assert.Equal(new[] { "8002" }, column(gd, 1));
            // getUser returns a user with an empty Userid once the member is gone.
            Assert.Equal("", zSqlite.getUser("8001").Userid);
            Assert.Empty(zSqlite.getJfRecord("8001"));
        }

        // 导入会员 reads the sheet, the columns are matched, rows without a phone are skipped;
        // the log tells each row and the end.
        [Fact]
        public void ImportMembersFromExcel()
        {
            string xls = temp(".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Row 1, 9002, has no phone and must be skipped; row 2, 9001, is complete.
            string[][] cells =
            {
                new[] { "卡号", "姓名", "电话", "积分" },
                new[] { "9002", "赵六", "", "3" },
                new[] { "9001", "王五", "13700000000", "12" },
            };
            for (int i = 0; i < cells.Length; i++)
            {
                IRow r = sheet.CreateRow(i);
                for (int j = 0; j < cells[i].Length; j++) r.CreateCell(j).SetCellValue(cells[i][j]);
            }
            using (FileStream fs = File.Create(xls)) book.Write(fs);
            openMain();
            string log = null;
            dialogs.On<Form_User_Import>(f =>
            {
                dialogs.File(xls);
                Ui.Call(f, "btn_select_Click");
                // Columns are offered as the 1-based index in brackets followed by the header
                // text.
                Ui.Pick(f, "cbb_userid", "[1]卡号");
                Ui.Pick(f, "cbb_name", "[2]姓名");
                Ui.Pick(f, "cbb_phone", "[3]电话");
                Ui.Pick(f, "cbb_jf", "[4]积分");
                Ui.Call(f, "btn_import_Click");
                // The button is off at once, so a second click can't start a second import.
                Assert.False(Ui.Get<Control>(f, "btn_import").Enabled);
                // The import runs on its own thread, row by row.
                Ui.Pump(() => Ui.Text(f, "tb_info").EndsWith("导入完成!"), 5);
                // The log is taken after the wait, when it ends with 导入完成!.
                log = Ui.Text(f, "tb_info");
                f.Close();
            });
            menu("会员管理", "导入会员");
            zUser u = zSqlite.getUser("9001");
            Assert.Equal("王五", u.Name);
            Assert.Equal(12, u.Jf);
            Assert.Equal(info.MRHUIYUAN, u.Type);
            // The skipped row made no member.
            Assert.Equal("", zSqlite.getUser("9002").Userid);
            // Rows in the log count from 0 over the data rows, so the skipped 9002 is [0] and 9001
            // is [1].
            Assert.Equal("开始导入数据...\r\n[0](卡号/姓名/电话)数据为空，无法导入!\r\n[1]卡号:9001 | 姓名:王五 | 电话:13700000000\r\n导入完成!", log);
        }

        // 导出会员 writes the member list shown into the chosen .xls.
        [Fact]
        public void ExportMembers()
        {
            member("8001", "张三", 0);
            string xls = temp(".xls");
            openMain();
            menu("会员管理", "会员浏览");
            // The path is queued for the save dialog that 导出会员 opens.
            dialogs.File(xls);
            dialogs.Run(() => Ui.Menu(main, "导出会员"));
            Assert.Equal(new[] { "导出成功！" }, dialogs.Msgs);
            using (FileStream fs = File.OpenRead(xls))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheet("Sheet1");
                // Cell 1 holds the card number, cell 4 the name.
                Assert.Equal("会员卡号", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("8001", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("张三", sheet.GetRow(1).GetCell(4).StringCellValue);
            }
        }

        // 生日提醒 lists the members born on this day; its box turns the till's reminder off.
        [Fact]
        public void BirthdayListAndReminderSwitch()
        {
            info.zCon.user_birthday_tishi = true;
            // 8001 was born on this day 30 years ago, 8002 on tomorrow's date 30 years ago, so
            // only 8001 belongs in the list.
            member("8001", "张三", 0, DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd"));
            member("8002", "李四", 0, DateTime.Today.AddDays(1).AddYears(-30).ToString("yyyy-MM-dd"));
            openMain();
            string[] listed = null;
            dialogs.On<Form_User_Birthday_List>(f =>
            {
                listed = column(Ui.Get<DSkinGridList>(f, "gd_users"), 1);
                // Unchecking the box changes info.zCon directly; the test checks the value once
                // the dialog has closed.
                Ui.Get<CheckBox>(f, "cb_users_birthday_tishi").Checked = false;
                f.Close();
            });
            menu("会员管理", "生日提醒");
            Assert.Contains("8001", listed);
            Assert.DoesNotContain("8002", listed);
            Assert.False(info.zCon.user_birthday_tishi);
        }

        // 会员明细, 储值消费: what members paid from their balance at the till, and what is left.
        [Fact]
        public void MemberReportShowsBalanceSpentAtTill()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            // 张三 pays 2 × 3 = 6 from a balance of 50 and keeps 44.
            sell(member("8001", "张三", 50), true, cola, cola);
            member("8002", "李四", 10);
            openMain();
            menu("统计报表", "会员明细");
            Ui.Pick(main, "cb_sale_userReport_type", "储值消费");
            click("btn_saleReport_userReport_Click");
            DSkinGridList gd = get<DSkinGridList>("gd_saleReport_userReport");
            // 李四 spent nothing from his balance, so only 8001 is listed; the remaining balances
            // still add up 44 + 10 = 54.
            Assert.Equal(new[] { "8001" }, column(gd, 2));
            Assert.Equal("张三", gd.Rows[0].Cells[3].Text);
            Assert.Equal("储值消费总计：6.00元      所有会员剩余储值余额：54.00元", get<Control>("lab_userReport").Text);
        }

        // 年统计 totals this year's till sales; an earlier year picked shows none.
        [Fact]
        public void YearTotalsFromTillSales()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            zGood chips = goods("6902", "薯片", 5, 3, "零食");
            // Sale 1: 3 + 3 + 5 = 11 at a cost of 2 + 2 + 3 = 7, margin 4. Sale 2 below: 3 at a
            // cost of 2, margin 1.
            sell(null, false, cola, cola, chips);
            sell(member("8001", "张三", 50), true, cola);
            openMain();
            menu("统计报表", "年统计");
            // Totals: 11 + 3 = 14 in sales, 4 + 1 = 5 margin, 2 orders, 1 member; 5 / 14 = 35.71%.
            Assert.Equal("14.00", get<Control>("lab_year_sales").Text);
            Assert.Equal("5.00", get<Control>("lab_year_maoli").Text);
            Assert.Equal("2", get<Control>("lab_year_ordernum").Text);
            Assert.Equal("1", get<Control>("lab_year_users").Text);
            Assert.Equal("35.71%", get<Control>("lab_year_persent").Text);

            // Picking last year must clear every figure, because every sale was made today.
            Ui.Pick(main, "cb_year_pick", (DateTime.Today.Year - 1).ToString());
            click("btn_sales_year_Click");
            Assert.Equal("0.00", get<Control>("lab_year_sales").Text);
            Assert.Equal("0", get<Control>("lab_year_ordernum").Text);
        }

        // 销售明细 narrowed to one category and exported; 全部分类 lifts the filter again.
        [Fact]
        public void SaleDetailByCategoryAndExport()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            zGood chips = goods("6902", "薯片", 5, 3, "零食");
            sell(null, false, cola, cola, chips);
            openMain();
            menu("统计报表", "销售明细");
            Ui.Pick(main, "cb_salelist_tag", "零食");
            click("btn_sale_list_Click");
            DSkinGridList gd = get<DSkinGridList>("gd_salelist");
            Assert.Equal(new[] { "6902" }, column(gd, 2));
            // 零食 holds one chips at 5 with a cost of 3: quantity 1, sales 5.00, margin 2.00.
            Assert.StartsWith("销售数量:1    销售额总计：5.00元    毛利：2.00元", get<Control>("lab_saleItemList").Text);

            string xls = temp(".xls");
            dialogs.File(xls);
            click("btn_salelist_output_Click");
            using (FileStream fs = File.OpenRead(xls))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheet("Sheet1");
                // LastRowNum 1 means a header and exactly one data row, so the export writes the
                // filtered list.
                Assert.Equal(1, sheet.LastRowNum);
                Assert.Equal("6902", sheet.GetRow(1).GetCell(2).StringCellValue);
            }

            // 全部分类 lifts the filter; both goods come back.
            Ui.Pick(main, "cb_salelist_tag", "全部分类");
            click("btn_sale_list_Click");
            Assert.Equal(new[] { "6901", "6902" }, column(gd, 2));
        }

        // 销量排行 puts the goods sold most (over all orders) first.
        [Fact]
        public void RankingOverOrders()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            zGood chips = goods("6902", "薯片", 5, 3, "零食");
            // Over all three sales, cola sells 2 and chips 3, so 6902 ranks first.
            sell(null, false, cola, chips);
            sell(null, false, chips, chips);
            sell(null, false, cola);
            openMain();
            menu("统计报表", "销售明细");
            click("btn_sale_ranking_Click");
            DSkinGridList gd = get<DSkinGridList>("gd_salelist");
            Assert.Equal(new[] { "6902", "6901" }, column(gd, 2));
            Assert.Equal(new[] { "3", "2" }, column(gd, 1));
            // Sales 2 × 3 + 3 × 5 = 21, margin 2 × 1 + 3 × 2 = 8.
            Assert.StartsWith("销售额总计：21.00元      毛利：8.00元", get<Control>("lab_saleItemList").Text);
        }

        // 分类统计 sums the day's till sales per category; a range over 12 months is refused.
        [Fact]
        public void SalesByCategory()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            zGood chips = goods("6902", "薯片", 5, 3, "零食");
            sell(null, false, cola, cola, chips);
            openMain();
            menu("统计报表", "分类统计");
            // Both pickers are set to today, so the range covers the sale just made.
            get<DateTimePicker>("dtp_tag_start").Value = DateTime.Today;
            get<DateTimePicker>("dtp_tag_end").Value = DateTime.Today;
            click("btn_sales_tag_Click");
            DSkinGridList gd = get<DSkinGridList>("gd_sales_tag");
            Assert.Equal(new[] { "饮料", "零食" }, column(gd, 0));
            Assert.Equal(new[] { "2", "1" }, column(gd, 1));
            Assert.Equal(new[] { "6", "5" }, column(gd, 2));
            // 饮料 6 and 零食 5 make 11; the margin 2 + 2 = 4 gives 4 / 11 = 36.36%.
            Assert.Equal("销售额总计：11.00元      毛利：4.00元      利润率：36.36%", get<Control>("lab_sales_tag").Text);

            // A start 13 months back is past the 12-month limit, and the only message is the
            // refusal.
            get<DateTimePicker>("dtp_tag_start").Value = DateTime.Today.AddMonths(-13);
            click("btn_sales_tag_Click");
            Assert.Equal(new[] { "选择时间范围不能大于12个月！" }, dialogs.Msgs);
        }

        // 店铺设置 stores the local admin's shop name, phone and address.
        [Fact]
        public void ShopDetailsSaved()
        {
            // The admin is stored with an md5 password so loginCashier can find it, and the shop
            // details can be saved to that row.
            zSqlite.addCashier(new zUser { Userid = "admin", Pass = zTool.md5("123456"), Name = "小店", Type = info.type_admin });
            info.loginCashier = zSqlite.loginCashier("admin", zTool.md5("123456"));
            openMain();
            menu("系统设置", "店铺设置");
            Ui.Type(main, "tb_shopName", "大店");
            Ui.Type(main, "tb_phone", "0571-8888");
            Ui.Type(main, "tb_address", "文一路1号");
            click("btn_shopinfo_save_Click");
            Assert.Equal(new[] { "店铺信息修改成功！" }, dialogs.Msgs);
            zUser admin = zSqlite.loginCashier("admin", zTool.md5("123456"));
            Assert.Equal("大店", admin.Name);
            Assert.Equal("0571-8888", admin.Phone);
            Assert.Equal("文一路1号", admin.Address);
            // The new shop name reaches info.zCon as well as the stored admin.
            Assert.Equal("大店", info.zCon.shopName);
        }

        // Online payments need an online shop account; the local admin is refused both.
        [Fact]
        public void AdminCannotSetUpOnlinePayments()
        {
            openMain();
            menu("系统设置", "支付设置");
            Ui.Type(main, "tb_wxpay_appid", "wx01");
            Ui.Type(main, "tb_wxpay_mchid", "1001");
            Ui.Type(main, "tb_wxpay_key", "k");
            click("btn_wxpay_save_Click");
            Ui.Type(main, "tb_alipay_appid", "2016");
            Ui.Type(main, "tb_alipay_public_key", "pub");
            Ui.Type(main, "tb_alipay_private_key", "pri");
            click("btn_alipay_save_Click");
            // Both saves are refused for the local admin, in the order they were clicked.
            Assert.Equal(new[] { "admin帐号不能使用微信支付！", "admin帐号不能设置支付宝支付！" }, dialogs.Msgs);
            Assert.Equal("否", info.zCon.wxPay);
            Assert.Equal("否", info.zCon.aliPay);
        }

        // 功能选项 changes are saved when the back office closes, and read at the next start.
        [Fact]
        public void OptionsSavedOnClose()
        {
            openMain();
            menu("系统设置", "功能选项");
            Ui.Type(main, "tb_jf", "2");
            Ui.Get<CheckBox>(main, "cb_kc_min").Checked = true;
            Ui.Type(main, "tb_kc_min", "3");
            Ui.Type(main, "tb_price_round_zj", "0");
            // The options are written when the back office closes; no save button is pressed.
            main.Close();
            // Reads the stored settings back into a new zConfig, not the one in info.zCon.
            zConfig saved = new zConfig { Str = zSqlite.getConfig(new zConfig().Str) };
            Assert.Equal(2, saved.Jf);
            Assert.True(saved.kc_min);
            Assert.Equal(3, saved.kc_min_sl);
            Assert.Equal(0, saved.cash_price_round_zj);
        }

        // 手工备份数据 writes the database out; 从备份中恢复数据库 brings it back, with its settings.
        [Fact]
        public void BackupThenRestoreThroughBackOffice()
        {
            member("8001", "张三", 0);
            info.zCon.Jf = 3;
            // Jf 3 is stored before the backup, so the backup holds it.
            zSqlite.saveConfig(info.zCon.Str);
            string bak = temp(".jybak");
            openMain();
            menu("系统设置", "功能选项");
            dialogs.File(bak);
            click("btn_data_backup_Click");

            // Deletes the members and types 7 into tb_jf after the backup, so the restore has
            // something to undo.
            zSqlite.clearAllUsers();
            Ui.Type(main, "tb_jf", "7");
            dialogs.File(bak);
            click("btn_data_restore_Click");
            Assert.Equal(new[] { "备份成功！", "数据恢复成功！请重新打开软件读取数据！" }, dialogs.Msgs);
            Assert.Equal("张三", zSqlite.getUser("8001").Name);
            Assert.Equal(3, info.zCon.Jf);
            // The restore puts back both the stored value 3 and the text box's contents.
            Assert.Equal("3", get<Control>("tb_jf").Text);
        }

        // 清空商品, 清空销售 and 清空会员, each after its warning.
        [Fact]
        public void ClearGoodsSalesAndMembers()
        {
            zGood cola = goods("6901", "可乐", 3, 2, "饮料");
            sell(member("8001", "张三", 0), false, cola);
            openMain();
            menu("系统设置", "功能选项");
            click("btn_clearSales_Click");
            // Clearing the sales leaves the goods in place; the clears run one at a time so that
            // each one's scope can be checked.
            Assert.Empty(zSqlite.findOrderList(0, ""));
            Assert.Equal("6901", zSqlite.getGoods("6901").Tm);
            click("btn_clearGoods_Click");
            Assert.Equal("", zSqlite.getGoods("6901").Tm);
            Assert.Equal("8001", zSqlite.getUser("8001").Userid);
            click("btn_clearUsers_Click");
            Assert.Equal("", zSqlite.getUser("8001").Userid);
            // Clearing the members also removes the points record the sale created for 8001.
            Assert.Empty(zSqlite.getJfRecord("8001"));
            Assert.Equal(new[] { "此操作不可恢复！确定要清空数据吗？", "此操作不可恢复！确定要清空商品吗？", "此操作不可恢复！确定要清空用户吗？" }, dialogs.Msgs);
        }
    }
}
