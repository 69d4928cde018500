/*
 * Turns clicks in the main window's left-hand list into actions, and prepares each report or list
 * page before it is shown. The click handler switches on the clicked item's caption. Each caption
 * either opens a modal dialog, runs a short member-lookup-then-act sequence, or calls one of the
 * tab_ helpers. Each tab_ helper selects the page whose name equals the caption, then rebuilds its
 * combo boxes from zSqlite lookups and fixed caption arrays, puts every box on index 0, and for
 * some pages starts the first load. loadTagSales builds the grid columns, hands the data work to a
 * background thread, and blocks on a loading dialog.
 */
using System;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using ixvotra.data;
using DSkin.DirectUI;
using Newtonsoft.Json;
using ixvotra.tool;
using DSkin.Controls;
using NPOI.SS.Formula;

namespace ixvotra
{
    public partial class Form_Main : MyForm
    {
        #region 左侧列表按钮事件
        /// <summary>
        /// Dispatches on the caption text of the clicked element, so captions must match these case
        /// labels exactly. Any caption not listed falls through and does nothing. Page captions
        /// double as tab page names for tab.SelectTab.
        /// </summary>
        private void leftBtn2_onClick(object o, DuiMouseEventArgs e)
        {
            string text = e.OriginalSource.Text;
            switch (text)
            {
                case "商品浏览":tab_goods(text);break;
                // The product-add dialog depends on info.zCon.mchType. Only the exact value
                // "fuzhuang" picks Fu_Goods_Add; any other value, null included, opens
                // Form_Goods_Add.
                case "新增商品":
                    if (info.zCon.mchType == "fuzhuang")
                    {
                        Fu_Goods_Add f = new Fu_Goods_Add();
                        f.ShowDialog();
                    }
                    else
                    {
                        Form_Goods_Add f = new Form_Goods_Add();
                        f.ShowDialog();
                    }
                    break;
                // Uses the same mchType test as adding goods to choose between the two restock
                // dialogs.
                case "商品补货":
                    if (info.zCon.mchType == "fuzhuang")
                    {
                        Fu_Goods_FastRuku f = new Fu_Goods_FastRuku();
                        f.ShowDialog();
                    }
                    else
                    {
                        Form_Jin_Caigou_FastRuku f = new Form_Jin_Caigou_FastRuku();
                        f.ShowDialog();
                    }
                    break;
                case "条码打印":
                    Form_Main_LabPrint f1 = new Form_Main_LabPrint();
                    f1.ShowDialog();
                    break;
                case "库存预警":
                    Form_Goods_Yunjing f2 = new Form_Goods_Yunjing();
                    f2.ShowDialog();
                    break;
                case "库存异动":
                    Form_Goods_Yidong f3 = new Form_Goods_Yidong();
                    f3.ShowDialog();
                    break;
                case "入库记录":tab_jinReport(text);break;
                case "供货商管理":
                    Form_Ghs_List f4 = new Form_Ghs_List();
                    f4.ShowDialog();
                    break;
                case "商品采购":
                    Form_Jin_Caigou f5 = new Form_Jin_Caigou();
                    f5.ShowDialog();
                    break;
                case "会员浏览": tab_user(text); break;
                case "新增会员":
                    Form_User_Add f6 = new Form_User_Add();
                    f6.ShowShadow = false;
                    // ShowDialog blocks until the add dialog closes, so loadUser(null) afterwards
                    // refreshes the member grid with whatever was just saved.
                    f6.ShowDialog();
                    this.loadUser(null);
                    break;
                case "导入会员":
                    Form_User_Import f7 = new Form_User_Import();
                    f7.ShowDialog();
                    break;
                case "导出会员":
                    // Exports the rows currently held by gd_user, so the output reflects the
                    // grid's present contents and filters rather than a fresh query.
                    zTool.outputList(this.gd_user);
                    break;
                case "会员等级":
                    Form_User_Type f8 = new Form_User_Type();
                    f8.ShowDialog();
                    break;
                case "会员充值":
                    // A two-step flow: a lookup dialog picks a member and returns it in Rt. The
                    // recharge dialog opens only when Rt.Userid is non-empty; otherwise a message
                    // asks the user to choose a member.
                    Form_User_Find f9 = new Form_User_Find();
                    f9.ShowDialog();
                    if (f9.Rt.Userid != "")
                    {
                        Form_User_Recharge f10 = new Form_User_Recharge();
                        f10.User = f9.Rt;
                        f10.ShowDialog();
                    }
                    else
                    {
                        zTool.msg("请选择一个会员！", false);
                    }
                    break;
                case "积分兑换":
                    // Same lookup-then-act pattern as recharge, passing the chosen member to the
                    // points dialog.
                    Form_User_Find f11 = new Form_User_Find();
                    f11.ShowDialog();
                    if (f11.Rt.Userid != "")
                    {
                        Form_User_Dh f12 = new Form_User_Dh();
                        f12.User = f11.Rt;
                        f12.ShowDialog();
                    }
                    else
                    {
                        zTool.msg("请选择一个会员！", false);
                    }
                    break;
                case "生日提醒":
                    Form_User_Birthday_List f13 = new Form_User_Birthday_List();
                    f13.ShowDialog();
                    break;
                case "收银员管理":
                    Form_Cashier f14 = new Form_Cashier();
                    f14.ShowDialog();
                    break;
                case "销售导购员":
                    Form_Sellers f15 = new Form_Sellers();
                    f15.ShowDialog();
                    break;
                case "日汇总":tab_daySales(text);break;
                case "月汇总": tab_monSales(text); break;
                case "年统计":tab_yearSales(text);break;
                case "销售明细":tab_salelist(text);break;
                case "分类统计": tab_tagSales(text); break; 
                //user report
                case "会员明细": tab_userReport(text); break;
                //setting page
                case "店铺设置": tab.SelectTab(text); break;
                case "支付设置": tab.SelectTab(text); break;
                case "功能选项": tab.SelectTab(text); break;
                // Besides switching page, re-reads help\service.html under the startup folder into
                // htmlLab_services on every click, so edits to that file appear without a restart.
                case "联系我们":
                    tab.SelectTab(text);
                    string path = Application.StartupPath + "\\help\\service.html";
                    htmlLab_services.Text = zTool.ReadText(path);
                    break;
                // Keeps the cashier window a single instance. It searches open forms by Name, and
                // the first match is maximized while the main window minimizes. Only when none is
                // found is a new one created, with non-modal Show so both windows stay usable.
                case "打开收银台":
                    bool isOpen = false;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name == "Form_Pos")
                        {
                            isOpen = true;
                            f.WindowState = FormWindowState.Maximized;
                            this.WindowState = FormWindowState.Minimized;
                            break;
                        }
                    }
                    if (!isOpen)
                    {
                        Form_Pos f = new Form_Pos();
                        f.Show();
                    }
                    break;
            }
        }

        /// <summary>
        /// Walks Application.OpenForms and returns true at the first form whose Name equals
        /// childFrmName, after showing that name in a message. It returns false when no open form
        /// matches.
        /// </summary>
        private bool checkChildFrmExist(string childFrmName)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == childFrmName)
                {
                    zTool.msg(f.Name, false);
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Re-lays out the left list for the button index already stored in leftListBtnIndex, so a
        /// resize keeps the same section shown.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            this.setLeftList(this.leftListBtnIndex);
        }


        /// <summary>
        /// Prepares the goods page. It fills the filter boxes, rebuilds the sort-option map, and
        /// then runs the search once so the grid is populated on arrival.
        /// </summary>
        private void tab_goods(string name)
        {
            tab.SelectTab(name);
            // Clearing before refilling stops entries piling up when the page is opened again.
            // Index 0 is the "全部供货商" entry, and the names from getGhsNameList follow from index 1.
            this.cb_goods_ghs.Items.Clear();
            DuiLabel item_duishou = new DuiLabel();
            // One Padding value is shared by every label item here, giving each item a left and
            // top inset of 4.
            Padding label_padding = new Padding(4, 4, 0, 0);
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "全部供货商";
            this.cb_goods_ghs.Items.Add(item_duishou);
            foreach (string tag in zSqlite.getGhsNameList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = tag;
                this.cb_goods_ghs.Items.Add(item_duishou);
            }
            this.cb_goods_ghs.SelectedIndex = 0;
            this.cb_goods_tag.Items.Clear();
            item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "全部分类";
            this.cb_goods_tag.Items.Add(item_duishou);
            // The category box follows the same layout: a fixed first entry, then one label per
            // name from getTagList.
            foreach (string tag in zSqlite.getTagList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = tag;
                this.cb_goods_tag.Items.Add(item_duishou);
            }
            this.cb_goods_tag.SelectedIndex = 0;
            //order by
            this.GoodsOrderBy.Clear();
            this.GoodsOrderBy.Add("排序", "a.id desc");
            this.GoodsOrderBy.Add("商品库存", "a.kc asc");
            this.GoodsOrderBy.Add("销量排行", "saleCount desc");
            this.GoodsOrderBy.Add("商品分类", "a.tag desc");
            this.GoodsOrderBy.Add("商品名称", "a.title desc");
            this.GoodsOrderBy.Add("供货商", "a.ghs desc");
            this.GoodsOrderBy.Add("商品ID", "a.id desc");
            this.cb_goods_orderby.Items.Clear();
            // The sort combo is built from the map's keys, so its captions are exactly the keys
            // added above.
            foreach (String key in GoodsOrderBy.Keys)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = key;
                this.cb_goods_orderby.Items.Add(item_duishou);
            }
            this.cb_goods_orderby.SelectedIndex = 0;
            // Calls the search button handler directly with null sender and args, so that handler
            // must not rely on either. It runs after all boxes sit at index 0, so the first search
            // uses the default filters and sort.
            this.btn_find_good_Click(null, null);
        }

        /// <summary>
        /// Prepares the sales-detail page without loading data. Category entries after the first
        /// are check boxes, not labels.
        /// </summary>
        private void tab_salelist(string name)
        {
            tab.SelectTab(name);
            Padding label_padding = new Padding(4, 4, 0, 0);
            this.cb_salelist_tag.Items.Clear();
            DuiLabel item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "全部分类";
            this.cb_salelist_tag.Items.Add(item_duishou);
            foreach (string tag in zSqlite.getTagList())
            {
                DuiCheckBox radio = new DuiCheckBox();
                radio.Height = 21;
                radio.Text = tag;
                // Each visit builds new check boxes and attaches the handler to them. The cleared
                // items from the last visit are no longer in the list.
                radio.CheckedChanged += new EventHandler(this.cb_salelist_tag_CheckedChanged);
                this.cb_salelist_tag.Items.Add(radio);
            }
            this.cb_salelist_tag.SelectedIndex = 0;

            this.cb_salelist_ghs.Items.Clear();
            item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "全部供货商";
            this.cb_salelist_ghs.Items.Add(item_duishou);
            // Fills the list from getGhsList, showing each record's G_name. The goods page uses
            // getGhsNameList for the same kind of list instead.
            foreach (zGhs ghs in zSqlite.getGhsList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = ghs.G_name;
                this.cb_salelist_ghs.Items.Add(item_duishou);
            }
            this.cb_salelist_ghs.SelectedIndex = 0;
        }

        private void tab_jinReport(string name)
        {
            tab.SelectTab(name);
            // Sets only the start picker, to seven days before now, time of day included. The end
            // picker keeps whatever value it already had.
            this.dtp_jinReport_start.Value = DateTime.Now.AddDays(-7);
            
            Padding label_padding = new Padding(4, 4, 0, 0);
            this.cb_jinReport_ghs.Items.Clear();
            DuiLabel item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "全部供货商";
            this.cb_jinReport_ghs.Items.Add(item_duishou);
            foreach (zGhs ghs in zSqlite.getGhsList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = ghs.G_name;
                this.cb_jinReport_ghs.Items.Add(item_duishou);
            }
            this.cb_jinReport_ghs.SelectedIndex = 0;
        }

        /// <summary>
        /// Prepares the member-report page. The report type box has three fixed captions, and the
        /// cashier box lists ids from the cashier table after a "收银员" entry at index 0.
        /// </summary>
        private void tab_userReport(string name)
        {
            tab.SelectTab(name);
            Padding label_padding = new Padding(4, 4, 0, 0);
            DuiLabel item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            //cb_sale_userReport_type
            string[] reportTypeNames = { "会员充值", "储值消费", "会员积分" };
            this.cb_sale_userReport_type.Items.Clear();
            foreach (string t in reportTypeNames)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = t;
                this.cb_sale_userReport_type.Items.Add(item_duishou);
            }
            this.cb_sale_userReport_type.SelectedIndex = 0;
            //cb_sale_userReport_cashier
            this.cb_sale_userReport_cashier.Items.Clear();
            item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "收银员";
            this.cb_sale_userReport_cashier.Items.Add(item_duishou);
            // Runs a raw query through getUserList and shows each row's Userid. Item i in the box
            // (i ≥ 1) matches row i−1 of the result.
            foreach (zUser user in zSqlite.getUserList("select * from cashier"))
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = user.Userid;
                this.cb_sale_userReport_cashier.Items.Add(item_duishou);
            }
            this.cb_sale_userReport_cashier.SelectedIndex = 0;
        }

        private void tab_tagSales(string name)
        {
            // Only switches page. The category grid is built and loaded by loadTagSales instead.
            tab.SelectTab(name);
        }

        /// <summary>
        /// Prepares the member page. loadUser(null) runs first, before the level, sort and search
        /// boxes are reset.
        /// </summary>
        private void tab_user(string name)
        {
            tab.SelectTab(name);
            loadUser(null);
            this.cb_user_tag.Items.Clear();
            Padding label_padding = new Padding(4, 4, 0, 0);
            DuiLabel item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "所有会员";
            this.cb_user_tag.Items.Add(item_duishou);
            foreach (uType tag in zSqlite.getUserTypeList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = tag.Typename;
                this.cb_user_tag.Items.Add(item_duishou);
            }
            this.cb_user_tag.SelectedIndex = 0;
            // Cleared before refilling for the same reason as GoodsOrderBy. Each caption maps to
            // an ORDER BY fragment on the member table's columns.
            this.UserOrderBy.Clear();
            this.UserOrderBy.Add("排序", "id desc");
            this.UserOrderBy.Add("会员生日", "birthday desc");
            this.UserOrderBy.Add("会员等级", "type asc");
            this.UserOrderBy.Add("会员ID", "userid asc");
            this.cb_user_orderby.Items.Clear();
            foreach (String key in UserOrderBy.Keys)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = key;
                this.cb_user_orderby.Items.Add(item_duishou);
            }
            this.cb_user_orderby.SelectedIndex = 0;
            // Empties the search text last, after the grid was already loaded above.
            this.tb_user_search.Text = "";
        }
        
        /// <summary>
        /// Prepares the daily summary page. It sets the date to today at midnight, fills cashier,
        /// seller, payment-method and goods-type boxes (each with a caption entry at index 0), then
        /// loads.
        /// </summary>
        private void tab_daySales(string name)
        {
            tab.SelectTab(name);
            this.dtp_day.Value = DateTime.Today;
            this.cb_day_cashier.Items.Clear();
            Padding label_padding = new Padding(4, 4, 0, 0);
            DuiLabel item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "收银员";
            this.cb_day_cashier.Items.Add(item_duishou);
            foreach (zUser user in zSqlite.getUserList("select * from cashier"))
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = user.Userid;
                this.cb_day_cashier.Items.Add(item_duishou);
            }
            this.cb_day_cashier.SelectedIndex = 0;

            this.cb_day_seller.Items.Clear();
            // A new Padding with the same 4,4,0,0 values replaces the earlier one, so labels in
            // the later boxes look the same as those above.
            label_padding = new Padding(4, 4, 0, 0);
            item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "销售员";
            this.cb_day_seller.Items.Add(item_duishou);
            foreach (zSeller user in zSqlite.getSellerList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = user.Userid;
                this.cb_day_seller.Items.Add(item_duishou);
            }
            this.cb_day_seller.SelectedIndex = 0;
            // A fixed list of six captions. Index 0 is the "支付方式" entry, and the five methods
            // follow at indices 1–5.
            string[] reportPayMethods = { "支付方式", "现金支付", "余额支付", "微信支付", "支付宝支付", "银联支付" };
            this.cb_day_paymethod.Items.Clear();
            foreach (string t in reportPayMethods)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = t;
                this.cb_day_paymethod.Items.Add(item_duishou);
            }
            this.cb_day_paymethod.SelectedIndex = 0;
            string[] goodsType = { "所有商品", "统计有码商品", "统计无码商品" };
            this.cb_day_goodsType.Items.Clear();
            foreach (string t in goodsType)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = t;
                this.cb_day_goodsType.Items.Add(item_duishou);
            }
            this.cb_day_goodsType.SelectedIndex = 0;
            // Loading comes last, once every selector is rebuilt and on index 0, so the first
            // summary uses the defaults.
            this.loadDaySales();
        }

        /// <summary>
        /// Prepares the monthly summary page with the same cashier, seller, payment and goods-type
        /// boxes as the daily page, plus a month picker.
        /// </summary>
        private void tab_monSales(string name)
        {
            tab.SelectTab(name);
            this.cb_mon_cashier.Items.Clear();
            Padding label_padding = new Padding(4, 4, 0, 0);
            DuiLabel item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "收银员";
            this.cb_mon_cashier.Items.Add(item_duishou);
            foreach (zUser user in zSqlite.getUserList("select * from cashier"))
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = user.Userid;
                this.cb_mon_cashier.Items.Add(item_duishou);
            }
            this.cb_mon_cashier.SelectedIndex = 0;

            this.cb_mon_seller.Items.Clear();
            label_padding = new Padding(4, 4, 0, 0);
            item_duishou = new DuiLabel();
            item_duishou.Height = 21;
            item_duishou.TextInnerPadding = label_padding;
            item_duishou.Text = "销售员";
            this.cb_mon_seller.Items.Add(item_duishou);
            foreach (zSeller user in zSqlite.getSellerList())
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = user.Userid;
                this.cb_mon_seller.Items.Add(item_duishou);
            }
            this.cb_mon_seller.SelectedIndex = 0;
            string[] reportPayMethods = { "支付方式", "现金支付", "余额支付", "微信支付", "支付宝支付", "银联支付" };
            this.cb_mon_paymethod.Items.Clear();
            foreach (string t in reportPayMethods)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = t;
                this.cb_mon_paymethod.Items.Add(item_duishou);
            }
            this.cb_mon_paymethod.SelectedIndex = 0;

            string[] goodsType = { "所有商品", "统计有码商品", "统计无码商品" };
            this.cb_mon_goodsType.Items.Clear();
            foreach (string t in goodsType)
            {
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = t;
                this.cb_mon_goodsType.Items.Add(item_duishou);
            }
            this.cb_mon_goodsType.SelectedIndex = 0;
            this.cb_mon_pick.Items.Clear();
            // Lists the current month and the 11 before it as yyyyMM, newest first. With the clock
            // in March, the items run from that March back to the previous April. AddMonths moves
            // the year across January for you.
            for (int i = 0; i < 12; i++)
            {
                string filename = DateTime.Now.AddMonths(-i).ToString("yyyyMM");
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = filename;
                this.cb_mon_pick.Items.Add(item_duishou);
            }
            this.cb_mon_pick.SelectedIndex = 0;
            // Runs after the month picker is set to index 0, so the first load covers the current
            // month.
            this.loadMonSales();
        }

        /// <summary>
        /// Prepares the yearly page. It lists the current year and the nine before it, newest
        /// first, then loads the current year.
        /// </summary>
        private void tab_yearSales(string name)
        {
            tab.SelectTab(name);
            this.cb_year_pick.Items.Clear();
            Padding label_padding = new Padding(4, 4, 0, 0);
            DuiLabel item_duishou = new DuiLabel();
            for (int i = 0; i < 10; i++)
            {
                string filename = DateTime.Now.AddYears(-i).Year.ToString();
                item_duishou = new DuiLabel();
                item_duishou.Height = 21;
                item_duishou.TextInnerPadding = label_padding;
                item_duishou.Text = filename;
                this.cb_year_pick.Items.Add(item_duishou);
            }
            this.cb_year_pick.SelectedIndex = 0;
            // Passes 1 January of the current year, matching picker index 0 chosen just above.
            this.loadYearSales(new DateTime(DateTime.Now.Year, 1, 1));
        }

        /// <summary>
        /// Rebuilds the category sales grid's six columns. It then starts loadTagSales_Start on a
        /// new thread and shows a modal loading form, which blocks this handler until that form
        /// closes.
        /// </summary>
        private void loadTagSales()
        {
            this.gd_sales_tag.Columns.Clear();
            DSkinGridListColumn t_tag = new DSkinGridListColumn();
            t_tag.Item.Text = "类别";
            t_tag.Item.Width = 150;
            // DataPropertyName must match a property name on the bound row objects, so the column
            // can pull "Tag", "Sl", "Sales", "Chengben", "Maoli" and "ProfitRate" from each row.
            t_tag.DataPropertyName = "Tag";
            this.gd_sales_tag.Columns.Add(t_tag);

            DSkinGridListColumn t_goodsNum = new DSkinGridListColumn();
            t_goodsNum.Item.Text = "销售数量";
            t_goodsNum.Item.Width = 100;
            t_goodsNum.DataPropertyName = "Sl";
            this.gd_sales_tag.Columns.Add(t_goodsNum);

            DSkinGridListColumn t_sales = new DSkinGridListColumn();
            t_sales.Item.Text = "销售总额";
            t_sales.Item.Width = 100;
            t_sales.DataPropertyName = "Sales";
            this.gd_sales_tag.Columns.Add(t_sales);

            DSkinGridListColumn t_cb = new DSkinGridListColumn();
            t_cb.Item.Text = "成本";
            t_cb.Item.Width = 100;
            t_cb.DataPropertyName = "Chengben";
            this.gd_sales_tag.Columns.Add(t_cb);

            DSkinGridListColumn t_maoli = new DSkinGridListColumn();
            t_maoli.Item.Text = "毛利";
            t_maoli.Item.Width = 100;
            t_maoli.DataPropertyName = "Maoli";
            this.gd_sales_tag.Columns.Add(t_maoli);

            DSkinGridListColumn t_maolirate = new DSkinGridListColumn();
            t_maolirate.Item.Text = "毛利率";
            t_maolirate.Item.Width = 100;
            t_maolirate.DataPropertyName = "ProfitRate";
            this.gd_sales_tag.Columns.Add(t_maolirate);

            Thread t_load_tag_sales = new Thread(loadTagSales_Start);
            // info.loading is set before the thread starts, so the flag is already up when the
            // worker begins running.
            info.loading = true;
            t_load_tag_sales.Start();
            Form_Loading f = new Form_Loading();
            // ShowDialog keeps the UI modal while the background thread works, so the user cannot
            // trigger another load at the same time.
            f.ShowDialog();
        }
    }
}
