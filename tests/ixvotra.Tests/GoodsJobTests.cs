/*
 * Drives the back office's goods jobs end to end on a throwaway database: each test seeds goods
 * through zSqlite, opens Form_Main, then triggers the same handler names the menus and buttons use
 * and checks the grid, the labels and the stored rows. Every handler runs inside dialogs.Run, and
 * a dialog the handler opens is answered by a callback registered beforehand with dialogs.On, so
 * the registration must come before the click that opens it. The tests share main, dialogs and the
 * goods grid helpers; clothing tests switch info.zCon.mchType before any goods are added or the
 * form opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.data;
using ixvotra.tool;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The goods and stock jobs of the back office as its left menu, buttons and goods context
    /// menu reach them. Each test has its own database file.
    /// </summary>
    public class GoodsJobTests : TempDb
    {
        /// <summary>
        /// Collects the messages and answers the dialogs of every step in the test; asserts on Msgs
        /// see all messages shown since the test began.
        /// </summary>
        private readonly Dialogs dialogs = new Dialogs();
        /// <summary>
        /// Stays null until openMain runs, so Dispose must check it.
        /// </summary>
        private Form_Main main;

        public GoodsJobTests() : base("goods")
        {
            // Each test starts from a new zConfig and an admin login; tests then set fields such
            // as mchType or kc_yujing before goods are added and main opens.
            info.zCon = new zConfig();
            info.loginCashier = new zUser { Userid = "admin", Name = "小店", Type = info.type_admin };
        }

        public override void Dispose()
        {
            // main is disposed before the base class's own Dispose runs.
            if (main != null) main.Dispose();
            base.Dispose();
        }

        #region helpers
        /// <summary>
        /// Shows Form_Main inside dialogs.Run, so any message its start-up raises, such as the
        /// stock alerts, is caught in Msgs.
        /// </summary>
        private void openMain()
        {
            main = new Form_Main();
            dialogs.Run(() => Ui.Show(main));
        }

        /// <summary>
        /// Passes the handler name and its arguments on unchanged; handlers that take a sender and
        /// event args are given them by the caller, often as nulls.
        /// </summary>
        private void click(string handler, params object[] args)
        {
            dialogs.Run(() => Ui.Call(main, handler, args));
        }

        private DSkinGridList goodsGrid()
        {
            return Ui.Get<DSkinGridList>(main, "gd_goods");
        }

        /// <summary>
        /// Reads cell 1 of every row in grid order, so the asserted arrays also check the sort
        /// order.
        /// </summary>
        private string[] tms()
        {
            return goodsGrid().Rows.Select(r => r.Cells[1].Text).ToArray();
        }

        /// <summary>Selects the goods grid's rows with these barcodes, as clicks with Shift do.</summary>
        private void select(params string[] tm)
        {
            // Rows come in grid order, not in the order of the arguments; if no row matches,
            // rows[0] throws instead of selecting nothing.
            DSkinGridList gd = goodsGrid();
            DSkinGridListRow[] rows = gd.Rows.Where(r => tm.Contains(r.Cells[1].Text)).ToArray();
            // The first row becomes the SelectedItem, and the remaining rows are added on top of
            // it to form a multiple selection.
            gd.SelectedItem = rows[0];
            foreach (DSkinGridListRow r in rows.Skip(1)) gd.SelectedItems.Add(r);
        }

        private void goods(string tm, double kc, string tag = "饮料", string ghs = "", params string[] sizes)
        {
            // Without sizes, kc goes straight into Sl; with sizes, Sl is 0 and the stock lives
            // only in the size entries.
            zGood g = new zGood { Tm = tm, Title = "商品" + tm, Price = 3, Price_in = 2, Sl = sizes.Length > 0 ? 0 : kc, Tag = tag, Ghs = ghs, Dz = "是", Jf = "是" };
            // Each size gets the colour 黑, kc cut to an int, and tm with its 1-based index
            // appended: goods("6900", 2, ..., "S", "M") makes 69001 and 69002, each holding 2.
            for (int i = 0; i < sizes.Length; i++) g.Sizes.Items.Add(new zYifu("黑", sizes[i], (int)kc) { Tm = tm + (i + 1) });
            Assert.True(zSqlite.addGoods(g));
        }
        #endregion

        // 全部分类 narrowed to one category and sorted by stock; Enter in the box searches by barcode.
        [Fact]
        public void FilterByCategorySortByStockAndSearch()
        {
            // 1001 and 1002 are 饮料 by default; 1003 is 零食, so it drops out once the category
            // filter is set.
            goods("1001", 5);
            goods("1002", 2);
            goods("1003", 9, "零食");
            openMain();
            Ui.Pick(main, "cb_goods_tag", "饮料");
            Ui.Pick(main, "cb_goods_orderby", "商品库存");
            click("btn_find_good_Click");
            // Sorted by stock, 1002 (2) comes before 1001 (5); the label sums only the filtered
            // rows, 5 + 2 = 7.
            Assert.Equal(new[] { "1002", "1001" }, tms());
            Assert.Contains("库存数量：7", Ui.Get<DSkinLabel>(main, "lab_goods_info").Text);

            Ui.Type(main, "tb_goods_search", "1001");
            // The KeyDown handler gets a null sender and an Enter key, the only key the test
            // checks.
            click("tb_find_spll_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "1001" }, tms());
        }

        // 复制商品 opens the add form filled from the row; a new barcode and count make a second goods.
        [Fact]
        public void CopyGoodsUnderNewBarcode()
        {
            goods("1001", 5, "零食");
            openMain();
            select("1001");
            dialogs.On<Form_Goods_Add>(f =>
            {
                // The test asserts that tb_title is no longer empty within the limit of 5 before
                // typing, so the new barcode and count go into a form that already holds the
                // copied fields.
                Assert.True(Ui.Pump(() => Ui.Get<Control>(f, "tb_title").Text != "", 5));
                Ui.Type(f, "tb_tm", "1002");
                Ui.Type(f, "tb_count", "6");
                Ui.Call(f, "btn_add_MouseClick", null, null);
            });
            // The Form_Goods_Add callback above has to be registered before this click opens the
            // form.
            click("toolStripMenuItem7_Click");
            zGood copy = zSqlite.getGoods("1002");
            Assert.Equal("商品1001", copy.Title);
            Assert.Equal("零食", copy.Tag);
            Assert.Equal(3, copy.Price);
            // The copy keeps title, category and price from 1001 but takes its count, 6, from
            // tb_count.
            Assert.Equal(6, copy.Kc);
            // The new goods shows up above the one it was copied from.
            Assert.Equal(new[] { "1002", "1001" }, tms());
        }

        // Clothing: 删除商品 after the confirmation removes the goods with its sizes, and no other.
        [Fact]
        public void DeleteClothingGoodsWithItsSizes()
        {
            info.zCon.mchType = MchType.fuzhuang;
            // 6900 gets two sizes (69001, 69002) and 7000 gets one (70001), each holding 2, so the
            // delete can be checked against a neighbour that must survive.
            goods("6900", 2, "衬衫", "", "S", "M");
            goods("7000", 2, "衬衫", "", "L");
            openMain();
            select("6900");
            click("toolStripMenuItem2_Click");
            // Only the confirmation was shown, so the delete went through without any further
            // message.
            Assert.Equal(new[] { "确定删除选中商品？" }, dialogs.Msgs);
            // The test expects getGoods to return an object whose Tm is empty for a barcode that
            // no longer exists.
            Assert.Equal("", zSqlite.getGoods("6900").Tm);
            Assert.Empty(zSqlite.getTmSizeList("6900"));
            // 7000's single size entry survives the delete of 6900.
            Assert.Single(zSqlite.getTmSizeList("7000"));
            Assert.Equal(new[] { "7000" }, tms());
        }

        // 批量设置 on two selected goods: no discount, no points, another category; the third keeps its own.
        [Fact]
        public void BatchSetDiscountPointsAndCategory()
        {
            goods("1001", 5);
            goods("1002", 5);
            goods("1003", 5, "零食");
            openMain();
            select("1001", "1002");
            dialogs.On<Form_Goods_MultiEdit>(f =>
            {
                ComboBox tag = Ui.Get<ComboBox>(f, "tb_tag");
                // The category combo is filled after the form opens, so the test waits for items
                // before it picks 零食.
                Assert.True(Ui.Pump(() => tag.Items.Count > 0, 5));
                Ui.Get<RadioButton>(f, "dz_n").Checked = true;
                Ui.Get<RadioButton>(f, "jf_n").Checked = true;
                // tag_y turns on the category change; without it the selected tag would not be
                // applied.
                Ui.Get<RadioButton>(f, "tag_y").Checked = true;
                tag.SelectedItem = "零食";
                Ui.Call(f, "btn_save_Click");
            });
            click("toolStripMenuItem4_Click");
            foreach (string tm in new[] { "1001", "1002" })
            {
                zGood g = zSqlite.getGoods(tm);
                Assert.Equal(info.no, g.Dz);
                Assert.Equal(info.no, g.Jf);
                Assert.Equal("零食", g.Tag);
            }
            zGood other = zSqlite.getGoods("1003");
            // 1003 was not selected, so it keeps the values the goods helper gave it.
            Assert.Equal(info.yes, other.Dz);
            Assert.Equal(info.yes, other.Jf);
        }

        // With both alerts on, the back office warns at start; 库存预警 lists the low stock and the near expiry.
        [Fact]
        public void StockAlertsAtStartAndInYunjing()
        {
            info.zCon.kc_yujing = true;
            info.zCon.kc_linqi = true;
            goods("1001", 3);
            goods("1002", 20);
            // The shelf-life goods: Bzq 30 and Sdate 25 days back leave 30 − 25 = 5 days, the
            // value cell 7 of the 临期 grid must show; Sl 50 keeps it off the low-stock list.
            zGood old = new zGood { Tm = "1003", Title = "牛奶", Price = 5, Price_in = 3, Sl = 50, Bzq = 30, Sdate = zTool.dateToTimestamp(DateTime.Today.AddDays(-25)), Dz = "是", Jf = "是" };
            Assert.True(zSqlite.addGoods(old));
            openMain();
            // Msgs.Single() on both lines means the two warnings arrive in one message, not two.
            Assert.Contains("1 种商品库存不足", dialogs.Msgs.Single());
            Assert.Contains("1 种商品临近保质期", dialogs.Msgs.Single());

            string[] low = null, near = null, days = null;
            dialogs.On<Form_Goods_Yunjing>(f =>
            {
                DSkinGridList kc = Ui.Get<DSkinGridList>(f, "gd_kc_yujing");
                DSkinGridList linqi = Ui.Get<DSkinGridList>(f, "gd_linqi");
                // The 临期 grid is filled after the form opens, so the rows are read only once its
                // DataSource is set.
                Assert.True(Ui.Pump(() => linqi.DataSource != null, 5));
                low = kc.Rows.Select(r => r.Cells[1].Text).ToArray();
                near = linqi.Rows.Select(r => r.Cells[1].Text).ToArray();
                days = linqi.Rows.Select(r => r.Cells[7].Text).ToArray();
                // Closing the form lets dialogs.Run return, so the captured arrays are set before
                // the asserts.
                f.Close();
            });
            dialogs.Run(() => Ui.Menu(main, "库存预警"));
            Assert.Equal(new[] { "1001" }, low);
            Assert.Equal(new[] { "1003" }, near);
            Assert.Equal(new[] { "5" }, days);
        }

        // 入库记录 narrowed to one supplier lists its bookings with the totals.
        [Fact]
        public void StockInReportBySupplier()
        {
            zSqlite.addGhs(new zGhs { G_name = "甲商行" });
            zSqlite.addGhs(new zGhs { G_name = "乙商行" });
            // Both goods start at 0 stock, so only the bookings made below appear in the report.
            goods("1001", 0, "饮料", "甲商行");
            goods("1002", 0, "饮料", "乙商行");
            foreach (string tm in new[] { "1001", "1002" })
            {
                zGood g = zSqlite.getGoods(tm);
                // JinBz is set on the object passed to editGoodsKucun, which the report rows are
                // booked from.
                g.JinBz = "补货";
                // Each booking is 4 at 6: 4 × 6 = 24 per goods.
                zSqlite.editGoodsKucun(g, tm, 4, 6);
            }
            // A further −1 at 6 for 1001 only, giving the −1 and −6 outflow figures in the label.
            zSqlite.editGoodsKucun(zSqlite.getGoods("1001"), "1001", -1, 6);
            openMain();
            dialogs.Run(() => Ui.Menu(main, "入库记录"));
            Ui.Pick(main, "cb_jinReport_ghs", "甲商行");
            click("btn_jinReport_Click");
            DSkinGridList gd = Ui.Get<DSkinGridList>(main, "gd_jinReport");
            // Cell 4 holds the barcode; 1001 appears twice (the +4 and the −1) and 1002 is
            // filtered out with 乙商行.
            Assert.Equal(new[] { "1001", "1001" }, gd.Rows.Select(r => r.Cells[4].Text).ToArray());
            Assert.Equal("入库数量：4  入库金额：24元， 出库数量：-1  出库金额：-6元", Ui.Get<DSkinLabel>(main, "lab_jinReport").Text);
        }

        // Clothing: 批量导入's goods get the one-size variant, so the goods list shows them with their stock.
        [Fact]
        public void ClothingImportListedWithStock()
        {
            info.zCon.mchType = MchType.fuzhuang;
            // The sheet sits beside the database file under the same name, and the finally block
            // removes it.
            string xls = Path.ChangeExtension(db, ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // A header row with the column titles and one data row; every cell, numbers included,
            // is written as a string.
            string[][] cells = { new[] { "商品条码", "商品名称", "零售价", "进货价", "库存" }, new[] { "8001", "衬衫", "99", "50", "6" } };
            for (int i = 0; i < cells.Length; i++)
            {
                IRow r = sheet.CreateRow(i);
                for (int j = 0; j < cells[i].Length; j++) r.CreateCell(j).SetCellValue(cells[i][j]);
            }
            using (FileStream fs = File.Create(xls)) book.Write(fs);
            try
            {
                openMain();
                dialogs.On<Form_Goods_Import>(f =>
                {
                    // loadFile is called directly with the path, so no file dialog is involved.
                    Ui.Call(f, "loadFile", xls);
                    Ui.Call(f, "btn_import_Click");
                    f.Close();
                });
                click("btn_goods_import_Click");
                // The grid is searched again so that it lists the goods the import just added.
                click("btn_find_good_Click");
                Assert.Equal(new[] { "8001" }, tms());
                Assert.Contains("库存数量：6", Ui.Get<DSkinLabel>(main, "lab_goods_info").Text);
                // The imported stock of 6 lands in the one size entry the clothing import creates.
                Assert.Equal(6, zSqlite.getTmSizeList("8001").Single().Sl);
            }
            finally
            {
                File.Delete(xls);
            }
        }

        // 导出商品's file imports again: the goods come back with their prices, category and stock.
        [Fact]
        public void ExportedListImportsAgain()
        {
            goods("1001", 5);
            openMain();
            string xls = Path.ChangeExtension(db, ".xls");
            try
            {
                // The path is queued before the click, for the save dialog the export opens.
                dialogs.File(xls);
                click("btn_goods_output_Click");
                // Empties the goods table, so whatever getGoods finds afterwards came from the
                // re-import.
                zSqlite.doSql("delete from goods");
                dialogs.On<Form_Goods_Import>(f => { Ui.Call(f, "loadFile", xls); Ui.Call(f, "btn_import_Click"); f.Close(); });
                click("btn_goods_import_Click");
                zGood g = zSqlite.getGoods("1001");
                Assert.Equal("商品1001", g.Title);
                // Price 3, Price_in 2 and stock 5 are the values the goods helper gave 1001 before
                // the export.
                Assert.Equal(new[] { 3.0, 2, 5 }, new[] { g.Price, g.Price_in, g.Kc });
                Assert.Equal("饮料", g.Tag);
            }
            finally
            {
                File.Delete(xls);
            }
        }

        // 导出商品 writes the goods list shown into the chosen .xls.
        [Fact]
        public void ExportGoodsList()
        {
            goods("1001", 5);
            goods("1002", 2);
            openMain();
            string xls = Path.ChangeExtension(db, ".xls");
            try
            {
                dialogs.File(xls);
                click("btn_goods_output_Click");
                // The success message is the only one shown.
                Assert.Equal(new[] { "导出成功！" }, dialogs.Msgs);
                ISheet sheet;
                using (FileStream fs = File.OpenRead(xls)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 0 is the header and cell 1 holds the barcode column.
                Assert.Equal("商品条码", sheet.GetRow(0).GetCell(1).StringCellValue);
                // Rows 1 and 2 must hold the grid's barcodes in the grid's order.
                Assert.Equal(tms(), new[] { 1, 2 }.Select(i => sheet.GetRow(i).GetCell(1).StringCellValue).ToArray());
                // No row 3: the sheet holds exactly the two goods listed.
                Assert.Null(sheet.GetRow(3));
            }
            finally
            {
                File.Delete(xls);
            }
        }
    }
}
