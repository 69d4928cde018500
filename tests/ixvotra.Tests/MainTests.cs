using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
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
    public class MainTests : IDisposable
    {
        private readonly string db = Path.Combine(Path.GetTempPath(), "main-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly string oldDb = SqlHepler.DbPath;
        private readonly zUser oldCashier = info.loginCashier;
        private readonly System.Collections.Generic.Dictionary<string, string> oldCon = info.zCon.Str;
        private readonly SqlHepler zSqlite;
        private Form_Main main;

        public MainTests()
        {
            SqlHepler.DbPath = db;
            zSqlite = new SqlHepler();
            info.zCon.Str = zSqlite.getConfig(new zConfig().Str);
            info.loginCashier = new zUser { Userid = "admin", Name = "小店", Type = info.type_admin };
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
            SqlHepler.DbPath = oldDb;
            info.loginCashier = oldCashier;
            info.zCon.Str = oldCon;
            File.Delete(db);
        }

        #region helpers
        private static object call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        private static T get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Runs act; a modal dialog other than Form_Loading, or one open for 20 s, is closed and fails the test.</summary>
        private static void run(Action act)
        {
            Stopwatch clock = Stopwatch.StartNew();
            string stuck = null;
            using (Timer t = new Timer { Interval = 20 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!f.Modal || !f.Visible) continue;
                        if (f is Form_Loading && clock.Elapsed.TotalSeconds < 20) continue;
                        stuck = f.GetType().Name + " " + f.Text;
                        f.Close();
                    }
                };
                t.Start();
                act();
            }
            Assert.True(stuck == null, "a modal dialog opened: " + stuck);
        }

        /// <summary>Shows the back office as the program does and lets its Load and Shown run.</summary>
        private Form_Main open()
        {
            main = new Form_Main();
            run(() =>
            {
                main.Show();
                for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            });
            return main;
        }

        /// <summary>Clicks the left-menu entry with this text, as the mouse does.</summary>
        private void menu(string text)
        {
            DSkinListBox list = get<DSkinListBox>(main, "dSkinListBox1");
            DuiBaseControl item = list.Items.First(x => x.Text == text);
            MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, item.Left + 5, item.Top + 5, 0);
            run(() =>
            {
                down.Invoke(list, new object[] { e });
                up.Invoke(list, new object[] { e });
            });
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
            Assert.Equal("5", get<DSkinTextBox>(main, "tb_jf").Text);
            Assert.Equal("小店", get<DSkinTextBox>(main, "tb_shopName").Text);
            DSkinTabControl tab = get<DSkinTabControl>(main, "tab");

            menu("系统设置");
            menu("店铺设置");
            Assert.Equal("店铺设置", tab.SelectedTab.Name);

            menu("商品管理");
            menu("商品浏览");
            Assert.Equal("商品浏览", tab.SelectedTab.Name);
            DSkinGridList gd = get<DSkinGridList>(main, "gd_goods");
            Assert.Equal(new[] { "6901234567890" }, gd.Rows.Select(r => r.Cells[1].Text).ToArray());
            Assert.Contains("库存数量：5", get<DSkinLabel>(main, "lab_goods_info").Text);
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
            get<DSkinTextBox>(main, "tb_goods_search").Text = "69012345678902";
            run(() => call(main, "btn_find_good_Click"));

            DSkinGridList gd = get<DSkinGridList>(main, "gd_goods");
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
            DSkinDateTimePicker start = get<DSkinDateTimePicker>(main, "dtp_salelist_start");
            DSkinDateTimePicker end = get<DSkinDateTimePicker>(main, "dtp_salelist_end");
            DSkinGridList gd = get<DSkinGridList>(main, "gd_salelist");
            DSkinLabel lab = get<DSkinLabel>(main, "lab_saleItemList");

            start.Value = DateTime.Today;
            end.Value = DateTime.Today;
            run(() => call(main, "btn_sale_list_Click"));
            Assert.Equal(1, gd.Rows.Count);
            Assert.Contains("利润率：33.33%", lab.Text);

            start.Value = DateTime.Today.AddDays(1);
            run(() => call(main, "btn_sale_list_Click"));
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
            DSkinGridList gd = get<DSkinGridList>(main, "gd_user");
            DSkinTextBox key = get<DSkinTextBox>(main, "tb_user_search");
            Assert.Equal(2, gd.Rows.Count);

            key.Text = "王五";
            call(main, "btn_user_search_Click");
            Assert.Equal(0, gd.Rows.Count);

            key.Text = "13900000000";
            call(main, "btn_user_search_Click");
            Assert.Equal(new[] { "1002" }, gd.Rows.Select(r => r.Cells[1].Text).ToArray());
        }
    }
}
