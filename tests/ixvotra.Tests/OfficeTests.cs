/*
 * Runs the back-office forms of the point-of-sale program against a real per-test database: each
 * test fills a form's boxes through Ui.Type, fires its handlers by name through Ui.Call, and then
 * checks the stored rows through zSqlite. Dialogs answers every modal form the handlers open: a
 * handler registered with On fills in the child form, and Msg boxes are acknowledged with OK and
 * recorded in Msgs in the order they appeared. The addGoods and addMember helpers seed goods,
 * stock and members straight through zSqlite, so each test starts from a known state. Clothing
 * tests switch info.zCon.mchType to fuzhuang before any clothing form is built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// modal dialog that opens is answered by Dialogs (Msg boxes: OK, their text kept in Msgs);
    /// each test has its own database file.
    /// </summary>
    public class OfficeTests : TempDb
    {
        /// <summary>
        /// A fresh Dialogs per test, because xUnit creates a new instance for each test, so Msgs
        /// starts empty and holds only that test's messages.
        /// </summary>
        private readonly Dialogs dialogs = new Dialogs();

        public OfficeTests() : base("office")
        {
            // Every test runs as an admin login, set before any form is created.
            info.loginCashier = new zUser { Userid = "admin", Type = info.type_admin };
        }

        #region helpers
        /// <summary>
        /// Stores a goods with zero quantity and, for each size given, a black variant whose
        /// barcode is the goods barcode plus its 1-based position. For example, "6900" with "M",
        /// "L" gives 69001 and 69002. Returns the row read back from the database, so the caller
        /// gets the stored Kc.
        /// </summary>
        private zGood addGoods(string tm, double price, double priceIn, double kc, params string[] sizes)
        {
            zGood g = new zGood { Tm = tm, Title = "商品" + tm, Price = price, Price_in = priceIn, Sl = 0, Dz = "是", Jf = "是" };
            for (int i = 0; i < sizes.Length; i++)
            {
                g.Sizes.Items.Add(new zYifu("黑", sizes[i], 0) { Tm = tm + (i + 1) });
            }
            Assert.True(zSqlite.addGoods(g));
            // Stock is booked only for a positive kc. With sizes it all goes to the first size's
            // barcode, otherwise to the goods barcode. addGoods("6900", 99, 50, 2, "M", "L") puts
            // 2 on 69001, and later tests build on that.
            if (kc > 0) zSqlite.editGoodsKucun(g, sizes.Length > 0 ? tm + "1" : tm, kc, priceIn);
            return zSqlite.getGoods(tm);
        }

        private zUser addMember(string userid, double jf)
        {
            // The member's points are set directly at creation, so the redeem and edit tests start
            // from a known balance.
            zSqlite.addUser(new zUser { Userid = userid, Name = "会员" + userid, Phone = "13800000000", Jf = jf });
            return zSqlite.getUser(userid);
        }
        #endregion

        /// <summary>
        /// A second registration under an existing id must show the exists message. The stored
        /// account must keep its old password and cashier type, as the final login with the old
        /// password proves.
        /// </summary>
        [Fact]
        public void Reg_RefusesAnAccountThatExists()
        {
            zSqlite.addCashier(new zUser { Userid = "boss01", Pass = zTool.md5("111111"), Type = info.type_cashier });
            Form_Reg f = new Form_Reg();
            Ui.Type(f, "tb_userid", "boss01");
            Ui.Type(f, "tb_pass", "abc123");
            Ui.Type(f, "tb_pass2", "abc123");
            Ui.Type(f, "tb_name", "小店");
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "帐号已存在！" }, dialogs.Msgs);
            Assert.Equal(info.type_cashier, zSqlite.loginCashier("boss01", zTool.md5("111111")).Type);
        }

        // The new password only after the old one is right.
        [Fact]
        public void ChangePass_NeedsOldPasswordThenStoresNewOne()
        {
            zSqlite.addCashier(new zUser { Userid = "admin", Pass = zTool.md5("123456"), Type = info.type_admin });
            Form_Main_ChangePass f = new Form_Main_ChangePass();
            Ui.Type(f, "tb_pass_old", "654321");
            Ui.Type(f, "tb_pass", "888888");
            Ui.Type(f, "tb_pass2", "888888");
            // The first attempt uses a wrong old password and must be refused. The second changes
            // only the old-password box and reuses the new password already typed.
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Ui.Type(f, "tb_pass_old", "123456");
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "原密码错误！", "密码修改成功！" }, dialogs.Msgs);
            Assert.Equal("admin", zSqlite.loginCashier("admin", zTool.md5("888888")).Userid);
            // A failed login returns a user whose Userid is empty rather than null, so the old
            // password no longer matching shows up as "".
            Assert.Equal("", zSqlite.loginCashier("admin", zTool.md5("123456")).Userid);
        }

        // Add, rename, delete; the goods form's 供货商 box lists what is there.
        [Fact]
        public void GhsList_AddEditDelete_AndGoodsFormOffersThem()
        {
            Form_Ghs_List f = new Form_Ghs_List();
            // The grid is loaded before anything is added, so the row handlers have a list to work
            // on.
            Ui.Call(f, "setGridList");
            Ui.Type(f, "tb_name", "甲商行");
            Ui.Type(f, "tb_phone", "0571");
            Ui.Call(f, "btn_add_Click");
            // tb_phone is not retyped for the second supplier. Only the first supplier's phone is
            // asserted later, after it is renamed.
            Ui.Type(f, "tb_name", "乙商行");
            Ui.Call(f, "btn_add_Click");
            DSkinGridList gd = Ui.Get<DSkinGridList>(f, "gd");
            // The row is both selected and clicked, as a user's click would do, so the edit
            // handler works on the first supplier.
            gd.SelectedItem = gd.Rows[0];
            Ui.Call(f, "gd_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[0], null));
            Ui.Type(f, "tb_name", "丙商行");
            Ui.Call(f, "btn_edit_Click");
            gd.SelectedItem = gd.Rows[1];
            Ui.Call(f, "gd_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[1], null));
            // The second row is deleted through a confirmation that Dialogs answers with OK. That
            // leaves only the renamed supplier.
            dialogs.Run(() => Ui.Call(f, "btn_del_Click"));
            Assert.Equal(new[] { "丙商行" }, zSqlite.getGhsNameList());
            Assert.Equal("0571", zSqlite.getGhsList()[0].G_phone);

            Form_Goods_Add add = new Form_Goods_Add();
            // The goods form builds its supplier drop-down from the same table, so it must now
            // offer exactly the one remaining name.
            Ui.Call(add, "getGhsList");
            Assert.Equal(new object[] { "丙商行" }, Ui.Get<ComboBox>(add, "tb_ghs").Items.Cast<object>().ToArray());
        }

        // Clothing: a size added through 颜色尺码, its quantity through Fu_Goods_Sl, saved with stock.
        [Fact]
        public void FuGoodsAdd_NewSizeAndQuantity_SavedWithStock()
        {
            info.zCon.mchType = MchType.fuzhuang;
            // The colour-size dialog opened by btn_size gets a new size XL and is then closed.
            // Closing it hands control back to the add form.
            dialogs.On<Fu_Goods_ColorSize>(f =>
            {
                Ui.Call(f, "loadList");
                Ui.Type(f, "tb_size", "XL");
                Ui.Call(f, "btn_size_add_Click");
                f.Close();
            });
            // Every quantity dialog in this test answers 5 and confirms.
            dialogs.On<Fu_Goods_Sl>(f => { Ui.Type(f, "tb_sl", "5"); Ui.Call(f, "btn_sure_Click"); });
            Fu_Goods_Add add = new Fu_Goods_Add();
            Ui.Call(add, "Form_Goods_Add_Load");
            Ui.Type(add, "tb_tm", "6900");
            // Leaving the barcode box runs the barcode check before sizes are chosen.
            Ui.Call(add, "tb_tm_Leave");
            dialogs.Run(() => Ui.Call(add, "btn_size_Click"));
            DSkinComboBox sizes = Ui.Get<DSkinComboBox>(add, "cb_sizes");
            // Only sizes ticked in cb_sizes become rows of gd_size, so ticking XL must produce
            // exactly one row.
            sizes.Items.Cast<DuiCheckBox>().First(x => x.Text == "XL").Checked = true;
            DSkinGridList gd = Ui.Get<DSkinGridList>(add, "gd_size");
            Assert.Equal(1, gd.RowCount);
            gd.SelectedItem = gd.Rows[0];
            // Clicking the size row asks its quantity. The 5 entered becomes that size's quantity,
            // and on save the goods stock too.
            dialogs.Run(() => Ui.Call(add, "gd_size_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[0], null)));
            Ui.Type(add, "tb_title", "衬衫");
            Ui.Type(add, "tb_price", "99");
            dialogs.Run(() => Ui.Call(add, "btn_sure_Click"));
            zGood g = zSqlite.getGoods("6900");
            Assert.Equal(5, g.Kc);
            Assert.Equal("XL", g.Sizes.Items.Single().Size);
            Assert.Equal(5, g.Sizes.Items.Single().Sl);
        }

        // Clothing: the edit form's size stock through Fu_Goods_Sl.
        [Fact]
        public void FuGoodsEdit_SizeStockThroughSl()
        {
            info.zCon.mchType = MchType.fuzhuang;
            // Seeds sizes M and L with 2 units on M (barcode 69001). Row 1 of the edit grid is
            // therefore L.
            addGoods("6900", 99, 50, 2, "M", "L");
            dialogs.On<Fu_Goods_Sl>(f => { Ui.Type(f, "tb_sl", "7"); Ui.Call(f, "btn_sure_Click"); });
            Fu_Goods_Edit edit = new Fu_Goods_Edit { From_tm = "6900" };
            Ui.Call(edit, "Form_Goods_Add_Load");
            DSkinGridList gd = Ui.Get<DSkinGridList>(edit, "gd_size");
            gd.SelectedItem = gd.Rows[1];
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // Here the row click carries a left-button mouse event, unlike the add form's test,
            // which passes null.
            dialogs.Run(() => Ui.Call(edit, "gd_size_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[1], left)));
            Assert.Equal(7, zSqlite.getTmSizeList("6900")[1].Sl);
            // The goods stock is the sum over sizes: 2 on M plus the 7 now on L gives 9.
            Assert.Equal(9, zSqlite.getGoods("6900").Kc);
        }

        // Clothing: a scanned size barcode asks its quantity and books it to that size.
        [Fact]
        public void FuFastRuku_SizeBarcodeBooksIntoThatSize()
        {
            info.zCon.mchType = MchType.fuzhuang;
            addGoods("6900", 99, 50, 0, "M", "L");
            dialogs.On<Fu_Goods_Sl>(f => { Ui.Type(f, "tb_sl", "3"); Ui.Call(f, "btn_sure_Click"); });
            // 69002 is the L size's barcode from addGoods, so the scan must book into L rather
            // than into the goods as a whole.
            Fu_Goods_FastRuku f2 = new Fu_Goods_FastRuku { Tm = "69002" };
            dialogs.Run(() => Ui.Call(f2, "newTm", "69002"));
            Assert.Equal(3, zSqlite.getTmSizeList("6900")[1].Sl);
            // The incoming report for today, over all suppliers, filtered to that barcode must
            // hold one booking. It is tagged 补货 and carries the size L.
            zJinItem jin = zSqlite.getJinReport(DateTime.Today, DateTime.Today, zString.All_Ghs, "69002").Single();
            Assert.Equal("补货", jin.Bz);
            Assert.Equal("L", jin.Size);
        }

        // Lines from scans and from a goods added on the way (Form_Goods_Add mode 3), booked at once.
        [Fact]
        public void JinCaigou_OrderLinesBookedWithSupplier()
        {
            // Goods 1001 starts with 5 in stock, so booking 10 more must give 15.
            addGoods("1001", 10, 6, 5);
            dialogs.On<Form_Goods_Add>(f =>
            {
                Ui.Type(f, "tb_tm", "2002");
                Ui.Type(f, "tb_title", "新品");
                Ui.Type(f, "tb_price", "8");
                Ui.Type(f, "tb_count", "4");
                Ui.Type(f, "tb_price_in", "5");
                // The mode-3 add form fills in the unknown barcode's goods with a count of 4 and
                // adds it. The form is then closed, and the order gets a line for it.
                Ui.Call(f, "btn_add_MouseClick", null, null);
                f.Close();
            });
            Form_Jin_Caigou c = new Form_Jin_Caigou();
            Ui.Type(c, "cb_ghs", "甲商行");
            Ui.Type(c, "tb_tm", "1001");
            Ui.Type(c, "tb_sl", "10");
            Ui.Type(c, "tb_price_in", "7");
            // The first order line comes from typed fields: barcode 1001, 10 units, at cost 7.
            Ui.Call(c, "btn_add_Click");
            // A barcode that does not exist opens the goods form handled above rather than
            // failing. That adds the second line.
            dialogs.Run(() => Ui.Call(c, "newGoods", "2002"));
            Assert.Equal(2, Ui.Get<DSkinGridList>(c, "gd").RowCount);
            dialogs.Run(() => Ui.Call(c, "btn_save_Click"));
            Assert.Equal(15, zSqlite.getGoods("1001").Kc);
            Assert.Equal(4, zSqlite.getGoods("2002").Kc);
            // Both saved lines appear in today's report under the supplier typed into cb_ghs, each
            // tagged 采购.
            List<zJinItem> jin = zSqlite.getJinReport(DateTime.Today, DateTime.Today, "甲商行", "");
            Assert.Equal(2, jin.Count);
            Assert.All(jin, j => Assert.Equal("采购", j.Bz));
        }

        // Clothing: a goods added on the way (Fu_Goods_Add mode 3) joins with the quantity given to its size.
        [Fact]
        public void JinCaigou_ClothingGoodsAddedOnTheWayJoins()
        {
            info.zCon.mchType = MchType.fuzhuang;
            dialogs.On<Fu_Goods_Sl>(f => { Ui.Type(f, "tb_sl", "4"); Ui.Call(f, "btn_sure_Click"); });
            // The clothing add form opened for the unknown barcode already shows a size row.
            // Clicking it sends the 4 from the quantity dialog to that size before the goods is
            // saved.
            dialogs.On<Fu_Goods_Add>(f =>
            {
                Ui.Type(f, "tb_title", "衬衫");
                Ui.Type(f, "tb_price", "99");
                Ui.Type(f, "tb_price_in", "50");
                DSkinGridList gd = Ui.Get<DSkinGridList>(f, "gd_size");
                gd.SelectedItem = gd.Rows[0];
                Ui.Call(f, "gd_size_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[0], null));
                Ui.Call(f, "btn_sure_Click");
                f.Close();
            });
            Form_Jin_Caigou c = new Form_Jin_Caigou();
            dialogs.Run(() => Ui.Call(c, "newGoods", "6900"));
            dialogs.Run(() => Ui.Call(c, "btn_save_Click"));
            // After the order is saved the goods has one size, holding the 4 units given in the
            // dialog.
            Assert.Equal(4, zSqlite.getTmSizeList("6900").Single().Sl);
        }

        // Two cases of 24 become 24 units at a twelfth of the case cost.
        [Fact]
        public void ChaiFen_CasesBecomeUnits()
        {
            // The case goods starts with 5 cases at cost 24. The unit goods 9002 starts with no
            // stock and no cost.
            addGoods("9001", 60, 24, 5);
            addGoods("9002", 3, 0, 0);
            Form_Goods_ChaiFen f = new Form_Goods_ChaiFen { From_tm = "9001" };
            Ui.Call(f, "Form_Goods_ChaiFen_Shown");
            Ui.Type(f, "tb_tm", "9002");
            // tb_bs is units per case and tb_sl the cases split. That is 2 × 12 = 24 units, each
            // costing 24 / 12 = 2, while the case stock drops from 5 to 3.
            Ui.Type(f, "tb_bs", "12");
            Ui.Type(f, "tb_sl", "2");
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(3, zSqlite.getGoods("9001").Kc);
            zGood unit = zSqlite.getGoods("9002");
            Assert.Equal(24, unit.Kc);
            Assert.Equal(2, unit.Price_in);
        }

        // The goods grid's selection becomes label rows (a clothing goods per size); copies through Fu_Goods_Sl; printed.
        [Fact]
        public void LabPrint_RowsFromSelectionAndCopies()
        {
            addGoods("1001", 10, 6, 5);
            // A plain goods and a clothing goods with two sizes. The label list must show one row
            // for the first and one per size for the second.
            zGood fu = addGoods("6900", 99, 50, 0, "M", "L");
            dialogs.On<Fu_Goods_Sl>(f => { Ui.Type(f, "tb_sl", "3"); Ui.Call(f, "btn_sure_Click"); });
            Form_Main_LabPrint p = new Form_Main_LabPrint { AddedGoods = new List<zGood> { zSqlite.getGoods("1001"), fu } };
            Ui.Call(p, "Form_Main_LabPrint_Load");
            DSkinGridList gd = Ui.Get<DSkinGridList>(p, "gd");
            // Rows appear in the order of AddedGoods, with a size expanded into its barcodes 69001
            // and 69002.
            Assert.Equal(new[] { "1001", "69001", "69002" }, gd.Rows.Select(r => r.Cells[0].Text).ToArray());
            gd.SelectedItem = gd.Rows[2];
            // Clicking a row asks for a copy count. The 3 lands in cell 5 of the L row, and its
            // size stays in cell 3.
            dialogs.Run(() => Ui.Call(p, "gd_ItemClick", null, new DSkinGridListMouseEventArgs(gd.Rows[2], null)));
            Assert.Equal("3", gd.Rows[2].Cells[5].Text);
            Assert.Equal("L", gd.Rows[2].Cells[3].Text);
            // barcode images and pages through tmPrint; with no printer here nothing comes out
            dialogs.Run(() => Ui.Call(p, "btn_print_Click"));
            // Printing must finish without raising any message box.
            Assert.Empty(dialogs.Msgs);
        }

        // Every booking of the period, with its reason.
        [Fact]
        public void Yidong_ListsBookingsWithReason()
        {
            zGood g = addGoods("1001", 10, 6, 0);
            // JinBz set on the goods before booking is stored as the booking's reason. 4 units at
            // cost 6 then go to barcode 1001.
            g.JinBz = "补货";
            zSqlite.editGoodsKucun(g, "1001", 4, 6);
            Form_Goods_Yidong f = new Form_Goods_Yidong();
            Ui.Call(f, "btn_find_Click");
            // A search with the form's default period must list exactly this one booking. Cell 1
            // holds the barcode, cell 4 the quantity and cell 6 the reason.
            DSkinGridListRow row = Ui.Get<DSkinGridList>(f, "gd").Rows.Single();
            Assert.Equal("1001", row.Cells[1].Text);
            Assert.Equal("4", row.Cells[4].Text);
            Assert.Equal("补货", row.Cells[6].Text);
        }

        // New rows become goods with their stock; a barcode in use and a row without price are skipped.
        [Fact]
        public void GoodsImport_FromExcel()
        {
            addGoods("1001", 10, 6, 5);
            // The workbook is written beside the per-test database, under the same name with .xls,
            // and is removed in the finally block even when an assertion fails.
            string xls = Path.ChangeExtension(db, ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // A header row, then three data rows: a new goods, a barcode already used by 1001, and
            // a row with empty prices and stock. All cells, numbers included, are written as text.
            string[][] cells =
            {
                new[] { "商品条码", "商品名称", "零售价", "进货价", "库存", "单位" },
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
                Ui.Call(f, "loadFile", xls);
                Ui.Call(f, "btn_import_Click");
                zGood g = zSqlite.getGoods("3001");
                Assert.Equal("毛巾", g.Title);
                Assert.Equal(12.5, g.Price);
                Assert.Equal(10, g.Kc);
                Assert.Equal("条", g.Dw);
                // The existing goods keeps its seeded title, so the duplicate row did not
                // overwrite it.
                Assert.Equal("商品1001", zSqlite.getGoods("1001").Title);
                // A goods that is not found comes back with an empty barcode, which shows that the
                // row without a price was not imported.
                Assert.Equal("", zSqlite.getGoods("3002").Tm);
                // Only the one new goods counts in the summary written to tb_info.
                Assert.Contains("共导入1种商品", Ui.Get<TextBox>(f, "tb_info").Text);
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
            Ui.Type(f, "tb_tm", "1001");
            // Leaving the barcode box with a barcode in use shows one message and clears the box,
            // so the same barcode cannot be saved by mistake.
            dialogs.Run(() => Ui.Call(f, "tb_tm_Leave"));
            Assert.Equal(new[] { "商品已经存在，请更换条码！" }, dialogs.Msgs);
            Assert.Equal("", Ui.Get<Control>(f, "tb_tm").Text);
        }

        // The new member, with the level's discount; newUser is empty until saved.
        [Fact]
        public void UserAdd_SavesMemberWithLevel()
        {
            // A member level with discount 90 must exist before the form loads, so the level box
            // can offer it.
            zSqlite.addUserType(new uType { Typename = "金卡", Zk = 90 });
            Form_User_Add f = new Form_User_Add();
            Ui.Call(f, "Form_User_Edit_Load");
            Assert.Equal("", f.newUser.Userid);
            Ui.Type(f, "tb_userid", "8001");
            Ui.Type(f, "tb_name", "张三");
            Ui.Type(f, "tb_phone", "13900000000");
            Ui.Type(f, "cb_type", "金卡");
            Ui.Type(f, "tb_birthday", "1990-05-01");
            // Once saved, the member carries the level's name and its discount 90, and the
            // birthday is kept as the typed text.
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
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
            Ui.Call(f, "Form_User_Edit_Load");
            Ui.Type(f, "tb_userid", "8001");
            Ui.Type(f, "tb_phone", "13900000000");
            // The name is left empty, so the form must refuse. getUser then returns a user with an
            // empty Userid, meaning nothing was stored.
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "请填写会员卡号、姓名和电话！" }, dialogs.Msgs);
            Assert.Equal("", zSqlite.getUser("8001").Userid);
        }

        // Name and level changed, balance and points kept.
        [Fact]
        public void UserEdit_SavesChanges()
        {
            zSqlite.addUserType(new uType { Typename = "金卡", Zk = 90 });
            // The member starts with 50 points. The edit must change only the name and level,
            // leaving the points at 50.
            Form_User_Edit f = new Form_User_Edit { User = addMember("8001", 50) };
            Ui.Call(f, "Form_User_Edit_Load");
            Ui.Type(f, "tb_name", "李四");
            Ui.Type(f, "cb_type", "金卡");
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            zUser u = zSqlite.getUser("8001");
            Assert.Equal("李四", u.Name);
            Assert.Equal("金卡", u.Type);
            Assert.Equal(90, u.Zk);
            Assert.Equal(50, u.Jf);
        }

        // Points spent and logged as 兑换.
        [Fact]
        public void UserDh_RedeemsPoints()
        {
            Form_User_Dh f = new Form_User_Dh { User = addMember("8001", 100) };
            Ui.Type(f, "tb_jf", "30");
            Ui.Type(f, "tb_bz", "毛巾");
            // Redeeming 30 of 100 points leaves 70. The latest points record is the -30 tagged 兑换,
            // with the note typed in tb_bz.
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(70, zSqlite.getUser("8001").Jf);
            zJfItem r = zSqlite.getJfRecord("8001").First();
            Assert.Equal(-30, r.Jf);
            Assert.Equal("兑换", r.Type);
        }

        [Fact]
        public void UserDh_RefusesMorePointsThanHeld()
        {
            Form_User_Dh f = new Form_User_Dh { User = addMember("8001", 100) };
            Ui.Type(f, "tb_jf", "101");
            // Asking for 101 of 100 points is refused with a message showing the current balance,
            // and the balance stays 100.
            dialogs.Run(() => Ui.Call(f, "btn_sure_Click"));
            Assert.Equal(new[] { "积分不足！当前积分：100" }, dialogs.Msgs);
            Assert.Equal(100, zSqlite.getUser("8001").Jf);
        }

        // Form_User_Type adds a level, then edits it; its members take the new discount, and
        // 普通会员's once the level is deleted.
        [Fact]
        public void UserType_AddEditThenDeleteLevel()
        {
            Form_User_Type list = new Form_User_Type();
            // The list form's load handler fills the grid. The add and edit handlers below use it
            // to pick the level by name.
            Ui.Call(list, "Form_Pos_Qd_Load");
            dialogs.On<Form_User_Type_add>(f => { Ui.Type(f, "tb_name", "金卡"); Ui.Type(f, "tb_zk", "90"); Ui.Call(f, "btn_sure_Click"); });
            dialogs.Run(() => Ui.Call(list, "tsm_add_Click"));
            // The member is stored directly on the new level with its discount 90. Later checks
            // can then see whether level changes reach existing members.
            zSqlite.addUser(new zUser { Userid = "8001", Name = "张三", Type = "金卡", Zk = 90 });
            DSkinGridList gd = Ui.Get<DSkinGridList>(list, "gd");
            gd.SelectedItem = gd.Rows.First(r => r.Cells[0].Text == "金卡");
            dialogs.On<Form_User_Type_add>(f => { Ui.Type(f, "tb_zk", "80"); Ui.Call(f, "btn_sure_Click"); });
            // The edit dialog changes only the discount to 80, and the member's discount must
            // follow.
            dialogs.Run(() => Ui.Call(list, "tsm_edit_Click"));
            uType t = zSqlite.getUserTypeList().Single(x => x.Typename == "金卡");
            Assert.Equal(80, t.Zk);
            Assert.Equal(80, zSqlite.getUser("8001").Zk);
            gd.SelectedItem = gd.Rows.First(r => r.Cells[0].Text == "金卡");
            // Deleting the level, after Dialogs confirms it, moves its members to info.MRHUIYUAN
            // at discount 100.
            dialogs.Run(() => Ui.Call(list, "tsm_del_Click"));
            zUser u = zSqlite.getUser("8001");
            Assert.Equal(info.MRHUIYUAN, u.Type);
            Assert.Equal(100, u.Zk);
        }

        // Form_Cashier's 新增 opens Form_Cashier_Add; an empty password is refused; the till account logs in.
        [Fact]
        public void CashierAdd_NewTillAccount()
        {
            Form_Cashier list = new Form_Cashier();
            dialogs.On<Form_Cashier_Add>(f =>
            {
                Ui.Type(f, "tb_userid", "1002");
                Ui.Type(f, "tb_name", "小王");
                // The first confirm has no password and must be refused with the 6-to-20 message.
                // The second, with a 6-character password, succeeds within the same dialog.
                Ui.Call(f, "btn_sure_Click");
                Ui.Type(f, "tb_pass", "666666");
                Ui.Call(f, "btn_sure_Click");
            });
            dialogs.Run(() => Ui.Call(list, "tsm_add_Click"));
            Assert.Equal(new[] { "密码要求6到20位！", "信息编辑成功！" }, dialogs.Msgs);
            zUser u = zSqlite.loginCashier("1002", zTool.md5("666666"));
            Assert.Equal(info.type_cashier, u.Type);
            Assert.Equal("小王", u.Name);
            // The list grid shows the new account as its only row once the dialog closes.
            Assert.Equal("1002", Ui.Get<DSkinGridList>(list, "gd").Rows.Single().Cells[0].Text);
        }

        // Add through Form_Seller_Add, then delete.
        [Fact]
        public void Sellers_AddThenDelete()
        {
            Form_Sellers list = new Form_Sellers();
            Ui.Call(list, "setGridList");
            dialogs.On<Form_Seller_Add>(f => { Ui.Type(f, "tb_userid", "001"); Ui.Type(f, "tb_name", "导购甲"); Ui.Call(f, "btn_sure_Click"); });
            dialogs.Run(() => Ui.Call(list, "btn_add_Click"));
            DSkinGridList gd = Ui.Get<DSkinGridList>(list, "gd");
            Assert.Equal("导购甲", gd.Rows.Single().Cells[1].Text);
            gd.SelectedItem = gd.Rows[0];
            // The delete asks for confirmation, which Dialogs answers with OK. That question is
            // the only message in the whole test.
            dialogs.Run(() => Ui.Call(list, "btn_del_Click"));
            Assert.Empty(zSqlite.getSellerList());
            Assert.Equal(new[] { "确定删除销售员“导购甲”？" }, dialogs.Msgs);
        }
    }
}
