using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using ixvotra;
using ixvotra.data;
using ixvotra.tool;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The back-office dialogs' jobs, through their handlers as their callers reach them. Every
    /// modal dialog that opens is answered by a driver (Msg boxes: OK, their text kept in msgs);
    /// each test has its own database file.
    /// </summary>
    public class OfficeTests : IDisposable
    {
        private readonly string db = Path.Combine(Path.GetTempPath(), "office-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly string oldDb = SqlHepler.DbPath;
        private readonly zUser oldCashier = info.loginCashier;
        private readonly string oldMchType = info.zCon.mchType;
        private readonly SqlHepler zSqlite;
        private readonly List<string> msgs = new List<string>();
        private readonly Dictionary<Type, Action<Form>> drivers = new Dictionary<Type, Action<Form>>();

        public OfficeTests()
        {
            SqlHepler.DbPath = db;
            zSqlite = new SqlHepler();
            info.loginCashier = new zUser { Userid = "admin", Type = info.type_admin };
        }

        public void Dispose()
        {
            SqlHepler.DbPath = oldDb;
            info.loginCashier = oldCashier;
            info.zCon.mchType = oldMchType;
            File.Delete(db);
        }

        #region helpers
        private static object call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m == null) continue;
                if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
                try { return m.Invoke(o, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }
            throw new MissingMethodException(name);
        }

        private static T get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static void type(object form, string box, string text)
        {
            get<Control>(form, box).Text = text;
        }

        private void on<T>(Action<T> driver) where T : Form
        {
            drivers[typeof(T)] = f => driver((T)f);
        }

        /// <summary>
        /// Runs act while a timer answers each modal dialog once it shows; one left open for 20 s
        /// is closed and fails the test.
        /// </summary>
        private void run(Action act)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Stopwatch clock = Stopwatch.StartNew();
            bool stuck = false;
            using (Timer t = new Timer { Interval = 20 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!f.Modal || !f.Visible) continue;
                        if (clock.Elapsed.TotalSeconds > 20) { stuck = true; f.Close(); continue; }
                        if (!seen.Add(f)) continue;
                        if (f is Msg m) { msgs.Add(m.Info); m.DialogResult = DialogResult.OK; }
                        // Posted, so that a box the driver opens is answered by the next tick.
                        else if (drivers.ContainsKey(f.GetType())) { Form d = f; d.BeginInvoke((Action)(() => drivers[d.GetType()](d))); }
                        else f.Close();
                    }
                };
                t.Start();
                act();
            }
            Assert.False(stuck, "a modal dialog stayed open");
        }

        private zGood addGoods(string tm, double price, double priceIn, double kc, params string[] sizes)
        {
            zGood g = new zGood { Tm = tm, Title = "商品" + tm, Price = price, Price_in = priceIn, Sl = 0, Dz = "是", Jf = "是" };
            for (int i = 0; i < sizes.Length; i++)
            {
                g.Sizes.Items.Add(new zYifu("黑", sizes[i], 0) { Tm = tm + (i + 1) });
            }
            Assert.True(zSqlite.addGoods(g));
            if (kc > 0) zSqlite.editGoodsKucun(g, sizes.Length > 0 ? tm + "1" : tm, kc, priceIn);
            return zSqlite.getGoods(tm);
        }

        private zUser addMember(string userid, double jf)
        {
            zSqlite.addUser(new zUser { Userid = userid, Name = "会员" + userid, Phone = "13800000000", Jf = jf });
            return zSqlite.getUser(userid);
        }
        #endregion

        // S3: Form_Login's 创建管理员帐号 opens Form_Reg, which stores a back-office account.
        [Fact]
        public void Reg_CreatesBackOfficeAccount()
        {
            on<Form_Reg>(f =>
            {
                type(f, "tb_userid", "boss01");
                type(f, "tb_pass", "abc123");
                type(f, "tb_pass2", "abc123");
                type(f, "tb_name", "小店");
                call(f, "btn_sure_Click");
            });
            run(() => call(new Form_Login(), "dSkinLabel1_Click"));
            zUser u = zSqlite.loginCashier("boss01", zTool.md5("abc123"));
            Assert.Equal(info.type_admin, u.Type);
            Assert.Equal("小店", u.Name);
            Assert.Contains("管理员帐号创建成功！", msgs);
        }

        [Fact]
        public void Reg_RefusesAnAccountThatExists()
        {
            zSqlite.addCashier(new zUser { Userid = "boss01", Pass = zTool.md5("111111"), Type = info.type_cashier });
            Form_Reg f = new Form_Reg();
            type(f, "tb_userid", "boss01");
            type(f, "tb_pass", "abc123");
            type(f, "tb_pass2", "abc123");
            type(f, "tb_name", "小店");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "帐号已存在！" }, msgs);
            Assert.Equal(info.type_cashier, zSqlite.loginCashier("boss01", zTool.md5("111111")).Type);
        }

        // S6: the new password only after the old one is right.
        [Fact]
        public void ChangePass_NeedsOldPasswordThenStoresNewOne()
        {
            zSqlite.addCashier(new zUser { Userid = "admin", Pass = zTool.md5("123456"), Type = info.type_admin });
            Form_Main_ChangePass f = new Form_Main_ChangePass();
            type(f, "tb_pass_old", "654321");
            type(f, "tb_pass", "888888");
            type(f, "tb_pass2", "888888");
            run(() => call(f, "btn_sure_Click"));
            type(f, "tb_pass_old", "123456");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "原密码错误！", "密码修改成功！" }, msgs);
            Assert.Equal("admin", zSqlite.loginCashier("admin", zTool.md5("888888")).Userid);
            Assert.Equal("", zSqlite.loginCashier("admin", zTool.md5("123456")).Userid);
        }

        // G14: add, rename, delete; the goods form's 供货商 box lists what is there.
        [Fact]
        public void GhsList_AddEditDelete_AndGoodsFormOffersThem()
        {
            Form_Ghs_List f = new Form_Ghs_List();
            call(f, "setGridList");
            type(f, "tb_name", "甲商行");
            type(f, "tb_phone", "0571");
            call(f, "btn_add_Click");
            type(f, "tb_name", "乙商行");
            call(f, "btn_add_Click");
            DSkinGridList gd = get<DSkinGridList>(f, "gd");
            gd.SelectedItem = gd.Rows[0];
            call(f, "gd_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[0], null));
            type(f, "tb_name", "丙商行");
            call(f, "btn_edit_Click");
            gd.SelectedItem = gd.Rows[1];
            call(f, "gd_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[1], null));
            run(() => call(f, "btn_del_Click"));
            Assert.Equal(new[] { "丙商行" }, zSqlite.getGhsNameList());
            Assert.Equal("0571", zSqlite.getGhsList()[0].G_phone);

            Form_Goods_Add add = new Form_Goods_Add();
            call(add, "getGhsList");
            Assert.Equal(new object[] { "丙商行" }, get<ComboBox>(add, "tb_ghs").Items.Cast<object>().ToArray());
        }

        // G2 (clothing): a size added through 颜色尺码, its quantity through Fu_Goods_Sl, saved with stock.
        [Fact]
        public void FuGoodsAdd_NewSizeAndQuantity_SavedWithStock()
        {
            info.zCon.mchType = MchType.fuzhuang;
            on<Fu_Goods_ColorSize>(f =>
            {
                call(f, "loadList");
                type(f, "tb_size", "XL");
                call(f, "btn_size_add_Click");
                f.Close();
            });
            on<Fu_Goods_Sl>(f => { type(f, "tb_sl", "5"); call(f, "btn_sure_Click"); });
            Fu_Goods_Add add = new Fu_Goods_Add();
            call(add, "Form_Goods_Add_Load");
            type(add, "tb_tm", "6900");
            call(add, "tb_tm_Leave");
            run(() => call(add, "btn_size_Click"));
            DSkinComboBox sizes = get<DSkinComboBox>(add, "cb_sizes");
            sizes.Items.Cast<DuiCheckBox>().First(x => x.Text == "XL").Checked = true;
            DSkinGridList gd = get<DSkinGridList>(add, "gd_size");
            Assert.Equal(1, gd.RowCount);
            gd.SelectedItem = gd.Rows[0];
            run(() => call(add, "gd_size_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[0], null)));
            type(add, "tb_title", "衬衫");
            type(add, "tb_price", "99");
            run(() => call(add, "btn_sure_Click"));
            zGood g = zSqlite.getGoods("6900");
            Assert.Equal(5, g.Kc);
            Assert.Equal("XL", g.Sizes.Items.Single().Size);
            Assert.Equal(5, g.Sizes.Items.Single().Sl);
        }

        // G3 (clothing): the edit form's size stock through Fu_Goods_Sl.
        [Fact]
        public void FuGoodsEdit_SizeStockThroughSl()
        {
            info.zCon.mchType = MchType.fuzhuang;
            addGoods("6900", 99, 50, 2, "M", "L");
            on<Fu_Goods_Sl>(f => { type(f, "tb_sl", "7"); call(f, "btn_sure_Click"); });
            Fu_Goods_Edit edit = new Fu_Goods_Edit { From_tm = "6900" };
            call(edit, "Form_Goods_Add_Load");
            DSkinGridList gd = get<DSkinGridList>(edit, "gd_size");
            gd.SelectedItem = gd.Rows[1];
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            run(() => call(edit, "gd_size_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[1], left)));
            Assert.Equal(7, zSqlite.getTmSizeList("6900")[1].Sl);
            Assert.Equal(9, zSqlite.getGoods("6900").Kc);
        }

        // G7 (clothing): a scanned size barcode asks its quantity and books it to that size.
        [Fact]
        public void FuFastRuku_SizeBarcodeBooksIntoThatSize()
        {
            info.zCon.mchType = MchType.fuzhuang;
            addGoods("6900", 99, 50, 0, "M", "L");
            on<Fu_Goods_Sl>(f => { type(f, "tb_sl", "3"); call(f, "btn_sure_Click"); });
            Fu_Goods_FastRuku f2 = new Fu_Goods_FastRuku { Tm = "69002" };
            run(() => call(f2, "newTm", "69002"));
            Assert.Equal(3, zSqlite.getTmSizeList("6900")[1].Sl);
            zJinItem jin = zSqlite.getJinReport(DateTime.Today, DateTime.Today, zString.All_Ghs, "69002").Single();
            Assert.Equal("补货", jin.Bz);
            Assert.Equal("L", jin.Size);
        }

        // G8: lines from scans and from a goods added on the way (Form_Goods_Add mode 3), booked at once.
        [Fact]
        public void JinCaigou_OrderLinesBookedWithSupplier()
        {
            addGoods("1001", 10, 6, 5);
            on<Form_Goods_Add>(f =>
            {
                type(f, "tb_tm", "2002");
                type(f, "tb_title", "新品");
                type(f, "tb_price", "8");
                type(f, "tb_count", "4");
                type(f, "tb_price_in", "5");
                call(f, "btn_add_MouseClick", null, null);
                f.Close();
            });
            Form_Jin_Caigou c = new Form_Jin_Caigou();
            type(c, "cb_ghs", "甲商行");
            type(c, "tb_tm", "1001");
            type(c, "tb_sl", "10");
            type(c, "tb_price_in", "7");
            call(c, "btn_add_Click");
            run(() => call(c, "newGoods", "2002"));
            Assert.Equal(2, get<DSkinGridList>(c, "gd").RowCount);
            run(() => call(c, "btn_save_Click"));
            Assert.Equal(15, zSqlite.getGoods("1001").Kc);
            Assert.Equal(4, zSqlite.getGoods("2002").Kc);
            List<zJinItem> jin = zSqlite.getJinReport(DateTime.Today, DateTime.Today, "甲商行", "");
            Assert.Equal(2, jin.Count);
            Assert.All(jin, j => Assert.Equal("采购", j.Bz));
        }

        // G9: two cases of 24 become 24 units at a twelfth of the case cost.
        [Fact]
        public void ChaiFen_CasesBecomeUnits()
        {
            addGoods("9001", 60, 24, 5);
            addGoods("9002", 3, 0, 0);
            Form_Goods_ChaiFen f = new Form_Goods_ChaiFen { From_tm = "9001" };
            call(f, "Form_Goods_ChaiFen_Shown");
            type(f, "tb_tm", "9002");
            type(f, "tb_bs", "12");
            type(f, "tb_sl", "2");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal(3, zSqlite.getGoods("9001").Kc);
            zGood unit = zSqlite.getGoods("9002");
            Assert.Equal(24, unit.Kc);
            Assert.Equal(2, unit.Price_in);
        }

        // G10: the goods grid's selection becomes label rows (a clothing goods per size); copies through Fu_Goods_Sl; printed.
        [Fact]
        public void LabPrint_RowsFromSelectionAndCopies()
        {
            addGoods("1001", 10, 6, 5);
            zGood fu = addGoods("6900", 99, 50, 0, "M", "L");
            on<Fu_Goods_Sl>(f => { type(f, "tb_sl", "3"); call(f, "btn_sure_Click"); });
            Form_Main_LabPrint p = new Form_Main_LabPrint { AddedGoods = new List<zGood> { zSqlite.getGoods("1001"), fu } };
            call(p, "Form_Main_LabPrint_Load");
            DSkinGridList gd = get<DSkinGridList>(p, "gd");
            Assert.Equal(new[] { "1001", "69001", "69002" }, gd.Rows.Select(r => r.Cells[0].Text).ToArray());
            gd.SelectedItem = gd.Rows[2];
            run(() => call(p, "gd_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[2], null)));
            Assert.Equal("3", gd.Rows[2].Cells[5].Text);
            Assert.Equal("L", gd.Rows[2].Cells[3].Text);
            // barcode images and pages through tmPrint; with no printer here nothing comes out
            run(() => call(p, "btn_print_Click"));
            Assert.Empty(msgs);
        }

        // G12: every booking of the period, with its reason.
        [Fact]
        public void Yidong_ListsBookingsWithReason()
        {
            zGood g = addGoods("1001", 10, 6, 0);
            g.JinBz = "补货";
            zSqlite.editGoodsKucun(g, "1001", 4, 6);
            Form_Goods_Yidong f = new Form_Goods_Yidong();
            call(f, "btn_find_Click");
            DSkinGridListRow row = get<DSkinGridList>(f, "gd").Rows.Single();
            Assert.Equal("1001", row.Cells[1].Text);
            Assert.Equal("4", row.Cells[4].Text);
            Assert.Equal("补货", row.Cells[6].Text);
        }

        // G15: new rows become goods with their stock; a barcode in use and a row without price are skipped.
        [Fact]
        public void GoodsImport_FromExcel()
        {
            addGoods("1001", 10, 6, 5);
            string xls = Path.ChangeExtension(db, ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            string[][] cells =
            {
                new[] { "条码", "名称", "售价", "进价", "库存", "单位" },
                new[] { "3001", "毛巾", "12.5", "8", "10", "条" },
                new[] { "1001", "重复", "1", "1", "1", "" },
                new[] { "3002", "没价", "", "", "", "" },
            };
            for (int i = 0; i < cells.Length; i++)
            {
                IRow r = sheet.CreateRow(i);
                for (int j = 0; j < cells[i].Length; j++) r.CreateCell(j).SetCellValue(cells[i][j]);
            }
            using (FileStream fs = File.Create(xls)) book.Write(fs);
            try
            {
                Form_Goods_Import f = new Form_Goods_Import();
                call(f, "loadFile", xls);
                call(f, "btn_import_Click");
                zGood g = zSqlite.getGoods("3001");
                Assert.Equal("毛巾", g.Title);
                Assert.Equal(12.5, g.Price);
                Assert.Equal(10, g.Kc);
                Assert.Equal("条", g.Dw);
                Assert.Equal("商品1001", zSqlite.getGoods("1001").Title);
                Assert.Equal("", zSqlite.getGoods("3002").Tm);
                Assert.Contains("共导入1种商品", get<TextBox>(f, "tb_info").Text);
            }
            finally
            {
                File.Delete(xls);
            }
        }

        // The barcode check of the goods form.
        [Fact]
        public void GoodsAdd_RefusesABarcodeInUse()
        {
            addGoods("1001", 10, 6, 5);
            Form_Goods_Add f = new Form_Goods_Add();
            type(f, "tb_tm", "1001");
            run(() => call(f, "tb_tm_Leave"));
            Assert.Equal(new[] { "商品已经存在，请更换条码！" }, msgs);
            Assert.Equal("", get<Control>(f, "tb_tm").Text);
        }

        // M2: the new member, with the level's discount; newUser is empty until saved.
        [Fact]
        public void UserAdd_SavesMemberWithLevel()
        {
            zSqlite.addUserType(new uType { Typename = "金卡", Zk = 90 });
            Form_User_Add f = new Form_User_Add();
            call(f, "Form_User_Edit_Load");
            Assert.Equal("", f.newUser.Userid);
            type(f, "tb_userid", "8001");
            type(f, "tb_name", "张三");
            type(f, "tb_phone", "13900000000");
            type(f, "cb_type", "金卡");
            type(f, "tb_birthday", "1990-05-01");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal("8001", f.newUser.Userid);
            zUser u = zSqlite.getUser("8001");
            Assert.Equal("张三", u.Name);
            Assert.Equal("金卡", u.Type);
            Assert.Equal(90, u.Zk);
            Assert.Equal("1990-05-01", u.Birthday);
        }

        [Fact]
        public void UserAdd_RefusesEmptyName()
        {
            Form_User_Add f = new Form_User_Add();
            call(f, "Form_User_Edit_Load");
            type(f, "tb_userid", "8001");
            type(f, "tb_phone", "13900000000");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "请填写会员卡号、姓名和电话！" }, msgs);
            Assert.Equal("", zSqlite.getUser("8001").Userid);
        }

        // M4: name and level changed, balance and points kept.
        [Fact]
        public void UserEdit_SavesChanges()
        {
            zSqlite.addUserType(new uType { Typename = "金卡", Zk = 90 });
            Form_User_Edit f = new Form_User_Edit { User = addMember("8001", 50) };
            call(f, "Form_User_Edit_Load");
            type(f, "tb_name", "李四");
            type(f, "cb_type", "金卡");
            run(() => call(f, "btn_sure_Click"));
            zUser u = zSqlite.getUser("8001");
            Assert.Equal("李四", u.Name);
            Assert.Equal("金卡", u.Type);
            Assert.Equal(90, u.Zk);
            Assert.Equal(50, u.Jf);
        }

        // M6: points spent and logged as 兑换.
        [Fact]
        public void UserDh_RedeemsPoints()
        {
            Form_User_Dh f = new Form_User_Dh { User = addMember("8001", 100) };
            type(f, "tb_jf", "30");
            type(f, "tb_bz", "毛巾");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal(70, zSqlite.getUser("8001").Jf);
            zJfItem r = zSqlite.getJfRecord("8001").First();
            Assert.Equal(-30, r.Jf);
            Assert.Equal("兑换", r.Type);
        }

        [Fact]
        public void UserDh_RefusesMorePointsThanHeld()
        {
            Form_User_Dh f = new Form_User_Dh { User = addMember("8001", 100) };
            type(f, "tb_jf", "101");
            run(() => call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "积分不足！当前积分：100" }, msgs);
            Assert.Equal(100, zSqlite.getUser("8001").Jf);
        }

        // M10: Form_User_Type adds a level, then edits it; its members take the new discount.
        [Fact]
        public void UserType_AddThenEditLevel()
        {
            Form_User_Type list = new Form_User_Type();
            call(list, "Form_Pos_Qd_Load");
            on<Form_User_Type_add>(f => { type(f, "tb_name", "金卡"); type(f, "tb_zk", "90"); call(f, "btn_sure_Click"); });
            run(() => call(list, "tsm_add_Click"));
            zSqlite.addUser(new zUser { Userid = "8001", Name = "张三", Type = "金卡", Zk = 90 });
            DSkinGridList gd = get<DSkinGridList>(list, "gd");
            gd.SelectedItem = gd.Rows.First(r => r.Cells[0].Text == "金卡");
            on<Form_User_Type_add>(f => { type(f, "tb_zk", "80"); call(f, "btn_sure_Click"); });
            run(() => call(list, "tsm_edit_Click"));
            uType t = zSqlite.getUserTypeList().Single(x => x.Typename == "金卡");
            Assert.Equal(80, t.Zk);
            Assert.Equal(80, zSqlite.getUser("8001").Zk);
        }

        // P1: Form_Cashier's 新增 opens Form_Cashier_Add; the till account logs in.
        [Fact]
        public void CashierAdd_NewTillAccount()
        {
            Form_Cashier list = new Form_Cashier();
            on<Form_Cashier_Add>(f =>
            {
                type(f, "tb_userid", "1002");
                type(f, "tb_pass", "666666");
                type(f, "tb_name", "小王");
                call(f, "btn_sure_Click");
            });
            run(() => call(list, "tsm_add_Click"));
            zUser u = zSqlite.loginCashier("1002", zTool.md5("666666"));
            Assert.Equal(info.type_cashier, u.Type);
            Assert.Equal("小王", u.Name);
            Assert.Equal("1002", get<DSkinGridList>(list, "gd").Rows.Single().Cells[0].Text);
        }

        // P2: add through Form_Seller_Add, then delete.
        [Fact]
        public void Sellers_AddThenDelete()
        {
            Form_Sellers list = new Form_Sellers();
            call(list, "setGridList");
            on<Form_Seller_Add>(f => { type(f, "tb_userid", "001"); type(f, "tb_name", "导购甲"); call(f, "btn_sure_Click"); });
            run(() => call(list, "btn_add_Click"));
            DSkinGridList gd = get<DSkinGridList>(list, "gd");
            Assert.Equal("导购甲", gd.Rows.Single().Cells[1].Text);
            gd.SelectedItem = gd.Rows[0];
            run(() => call(list, "btn_del_Click"));
            Assert.Empty(zSqlite.getSellerList());
            Assert.Equal(new[] { "确定删除销售员“导购甲”？" }, msgs);
        }
    }
}
