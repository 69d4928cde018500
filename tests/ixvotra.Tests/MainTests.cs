using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra;
using ixvotra.data;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The back office (Form_Main) on a fresh database of its own: its left menu and the branches
    /// its goods, member and report tabs rest on, through its own handlers. Reports wait behind
    /// Form_Loading, which closes itself; any other modal dialog fails the test.
    /// </summary>
    public class MainTests : TempDb
    {
        private Form_Main main;

        public MainTests() : base("main")
        {
            info.zCon.Str = zSqlite.getConfig(new zConfig().Str);
            info.loginCashier = new zUser { Userid = "admin", Name = "小店", Type = info.type_admin };
        }

        public override void Dispose()
        {
            if (main != null) main.Dispose();
            base.Dispose();
        }

        #region helpers
        /// <summary>Runs act; a modal dialog other than Form_Loading, or one open for 20 s, fails the test.</summary>
        private static void run(Action act)
        {
            Dialogs dialogs = new Dialogs();
            dialogs.Run(act);
            Assert.True(dialogs.Shown.Count == 0, "a modal dialog opened: " + string.Join(", ", dialogs.Shown));
        }

        /// <summary>Shows the back office as the program does and lets its Load and Shown run.</summary>
        private Form_Main open()
        {
            main = new Form_Main();
            run(() => Ui.Show(main));
            return main;
        }

        private void menu(string text)
        {
            run(() => Ui.Menu(main, text));
        }

        private void addGoods(string tm, params string[] sizes)
        {
            zGood g = new zGood { Tm = tm, Title = "商品" + tm, Price = 10, Price_in = 6, Sl = 5, Dz = "是", Jf = "是" };
            for (int i = 0; i < sizes.Length; i++)
            {
                g.Sizes.Items.Add(new zYifu("黑", sizes[i], 0) { Tm = tm + (i + 1) });
            }
            Assert.True(zSqlite.addGoods(g));
        }

        private static string[] columns(DSkinGridList gd)
        {
            return gd.Columns.Cast<DSkinGridListColumn>().Select(c => c.Item.Text).ToArray();
        }
        #endregion

        // Start-up: Load fills the settings tabs from info.zCon and builds the left menu; its
        // entries open their tabs (here 店铺设置, then back to 商品浏览 with the goods listed).
        [Fact]
        public void BackOffice_LoadsSettingsAndLeftMenuOpensGoodsTab()
        {
            addGoods("6901234567890");
            info.zCon.Jf = 5;
            open();
            Assert.Equal("5", Ui.Get<DSkinTextBox>(main, "tb_jf").Text);
            Assert.Equal("小店", Ui.Get<DSkinTextBox>(main, "tb_shopName").Text);
            DSkinTabControl tab = Ui.Get<DSkinTabControl>(main, "tab");

            menu("系统设置");
            menu("店铺设置");
            Assert.Equal("店铺设置", tab.SelectedTab.Name);

            menu("商品管理");
            menu("商品浏览");
            Assert.Equal("商品浏览", tab.SelectedTab.Name);
            DSkinGridList gd = Ui.Get<DSkinGridList>(main, "gd_goods");
            Assert.Equal(new[] { "6901234567890" }, gd.Rows.Select(r => r.Cells[1].Text).ToArray());
            Assert.Contains("库存数量：5", Ui.Get<DSkinLabel>(main, "lab_goods_info").Text);
        }

        // A clothing shop lists goods with size and colour columns and finds them by a size
        // barcode; every other shop type lists unit and spec instead.
        [Theory]
        [InlineData(MchType.fuzhuang)]
        [InlineData(MchType.chaoshi)]
        public void GoodsSearch_ColumnsAndSizeBarcodeFollowShopType(string mchType)
        {
            info.zCon.mchType = mchType;
            addGoods("6901234567890", "S", "M");
            open();
            Ui.Get<DSkinTextBox>(main, "tb_goods_search").Text = "69012345678902";
            run(() => Ui.Call(main, "btn_find_good_Click"));

            DSkinGridList gd = Ui.Get<DSkinGridList>(main, "gd_goods");
            bool fu = mchType == MchType.fuzhuang;
            Assert.Equal(fu, columns(gd).Contains("尺码"));
            Assert.Equal(!fu, columns(gd).Contains("单位"));
            Assert.Equal(fu ? 1 : 0, gd.Rows.Count);
        }

        // The sale list over a range that holds no sale (start after end) shows no rows and a
        // margin of 0%, not NaN; the same day as a range shows that day's sale.
        [Fact]
        public void SaleList_EmptyDateRangeShowsNoRowsAndZeroMargin()
        {
            zSqlite.addSale("20240101120000000", "", "6901234567890", "可乐", 3, 3, 2, 100, 2, 6, "现金支付", "admin", "", "", "");
            open();
            menu("统计报表");
            menu("销售明细");
            DSkinDateTimePicker start = Ui.Get<DSkinDateTimePicker>(main, "dtp_salelist_start");
            DSkinDateTimePicker end = Ui.Get<DSkinDateTimePicker>(main, "dtp_salelist_end");
            DSkinGridList gd = Ui.Get<DSkinGridList>(main, "gd_salelist");
            DSkinLabel lab = Ui.Get<DSkinLabel>(main, "lab_saleItemList");

            start.Value = DateTime.Today;
            end.Value = DateTime.Today;
            run(() => Ui.Call(main, "btn_sale_list_Click"));
            Assert.Equal(1, gd.Rows.Count);
            Assert.Contains("利润率：33.33%", lab.Text);

            start.Value = DateTime.Today.AddDays(1);
            run(() => Ui.Call(main, "btn_sale_list_Click"));
            Assert.Equal(0, gd.Rows.Count);
            Assert.Contains("销售额总计：0.00元", lab.Text);
            Assert.Contains("利润率：0.00%", lab.Text);
        }

        // 会员浏览's search: a key that matches nobody empties the list; a phone number finds its member.
        [Fact]
        public void MemberSearch_NoMatchEmptiesListAndPhoneFindsMember()
        {
            zSqlite.addUser(new zUser { Userid = "1001", Name = "张三", Phone = "13800000000" });
            zSqlite.addUser(new zUser { Userid = "1002", Name = "李四", Phone = "13900000000" });
            open();
            menu("会员管理");
            menu("会员浏览");
            DSkinGridList gd = Ui.Get<DSkinGridList>(main, "gd_user");
            DSkinTextBox key = Ui.Get<DSkinTextBox>(main, "tb_user_search");
            Assert.Equal(2, gd.Rows.Count);

            key.Text = "王五";
            Ui.Call(main, "btn_user_search_Click");
            Assert.Equal(0, gd.Rows.Count);

            key.Text = "13900000000";
            Ui.Call(main, "btn_user_search_Click");
            Assert.Equal(new[] { "1002" }, gd.Rows.Select(r => r.Cells[1].Text).ToArray());
        }
    }
}
