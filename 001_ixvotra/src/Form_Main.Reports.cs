/*
 * Builds the report screens of the main form: sales per tag, a sale-item list, an item ranking,
 * member money and points movements, and stock in/out records. Most reports come in two halves. A
 * UI-thread method rebuilds a grid's columns, sets the shared info.loading flag, starts a worker
 * thread and blocks on a modal Form_Loading. The worker queries zSqlite, totals the rows into a
 * summary line, passes that line, the rows, a label and the grid to setGdData through BeginInvoke,
 * and then clears info.loading. The sale list and the ranking share gd_salelist, lab_saleItemList
 * and the same filter controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using DSkin.Forms;
using DSkin.Controls;
using ixvotra.tool;
using ixvotra.data;
using DSkin.DirectUI;
using ixvotra.Properties;

namespace ixvotra
{
    public partial class Form_Main : MyForm
    {
        #region 账目统计
        /// <summary>
        /// Worker for the per-tag report; it groups every sold item in the picked date range by its
        /// Tag and fills gd_sales_tag with one zTagSales row per tag. Only whole dates are used,
        /// because Value.Date drops the time of day.
        /// </summary>
        private void loadTagSales_Start()
        {
            DateTime date_start = this.dtp_tag_start.Value.Date;
            DateTime date_end = this.dtp_tag_end.Value.Date;

            // The two null arguments pass no barcode or supplier filter, so every sale in the
            // range is returned.
            List<zGood> var_goods = zSqlite.getSaleItemList(date_start, date_end, null, null);
            List<zTagSales> tagSales = new List<zTagSales>();
            foreach (zGood item in var_goods)
            {
                // Items whose Tm is an empty string are left out of every tag total and out of the
                // grand total.
                if (item.Tm != "")
                {
                    // Find is a linear search, so the grouping is quadratic in the number of
                    // distinct tags. Tags are compared exactly, so tags that differ in case or
                    // spacing land in separate rows.
                    zTagSales var_sale = tagSales.Find(row => row.Tag == item.Tag);
                    if (var_sale != null)
                    {
                        var_sale.Sales += zTool.ConvertToDouble(item.Price_all);
                        var_sale.Maoli += zTool.ConvertToDouble(item.Maoli);
                        // The net quantity subtracts refunds. For example, 5 sold and 2 refunded
                        // adds 3 to the tag's Sl.
                        var_sale.Sl += item.Sl - item.Refund;
                        var_sale.Chengben += zTool.ConvertToDouble(item.Chengben);
                    }
                    else
                    {
                        zTagSales var_row = new zTagSales();
                        var_row.Tag = item.Tag;
                        var_row.Sales = zTool.ConvertToDouble(item.Price_all);
                        var_row.Maoli = zTool.ConvertToDouble(item.Maoli);
                        var_row.Sl = item.Sl - item.Refund;
                        var_row.Chengben = zTool.ConvertToDouble(item.Chengben);
                        tagSales.Add(var_row);
                    }
                }
            }

            // These grand totals are built from the grouped rows rather than from the raw items,
            // so they cover only items that passed the Tm check.
            double zMaoli = 0;
            double zSales = 0;
            foreach (zTagSales item in tagSales)
            {
                item.Maoli = zTool.ConvertToDouble(item.Maoli);
                item.Sales = zTool.ConvertToDouble(item.Sales);
                item.Chengben = zTool.ConvertToDouble(item.Chengben);
                // The margin is profit over sales as a percentage. For example, Maoli 50 over
                // Sales 200 gives 25, shown as "25.00%".
                double profitRate = item.Maoli / item.Sales * 100;
                // A tag whose sales and profit are both 0 gives 0/0, which is NaN; that case is
                // shown as 0.00%.
                if (double.IsNaN(profitRate) == true) { profitRate = 0; }
                item.ProfitRate = profitRate.ToString("0.00") + "%";
                zMaoli = zMaoli + item.Maoli;
                zSales = zSales + item.Sales;
            }
            // The overall rate uses the summed money, not an average of the per-tag rates. For
            // example, tags at 50/100 and 10/400 give 60/500, which is 12.00%, not 30%.
            double zProfitRate = zMaoli / zSales * 100;
            if (double.IsNaN(zProfitRate) == true) { zProfitRate = 0; }
            string zTongji = "销售额总计：" + zSales.ToString("0.00") + "元      毛利：" + zMaoli.ToString("0.00") + "元      利润率：" + zProfitRate.ToString("0.00") + "%";
            // This code runs on a worker thread, so the grid and label are filled through
            // BeginInvoke, which queues setGdData on the control's UI thread.
            OutDelegate outDelegate = new OutDelegate(setGdData);
            BeginInvoke(outDelegate, zTongji, tagSales, this.lab_sales_tag, this.gd_sales_tag);
            // BeginInvoke does not wait, so the flag can turn false before setGdData has filled
            // the grid.
            info.loading = false;
            
        }
        #endregion

        #region 销售统计
        /// <summary>
        /// Rebuilds the sale-list columns, because the ranking report reuses gd_salelist with a
        /// different column set, and then loads the data on a worker thread. Each DataPropertyName
        /// names the zGood property that the column shows.
        /// </summary>
        private void loadSaleList()
        {
            gd_salelist.Columns.Clear();
            DSkinGridListColumn z_col = new DSkinGridListColumn();
            z_col.Item.Text = "ID";
            z_col.Item.Width = 70;
            z_col.DataPropertyName = "Id";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "订单号";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "Orderid";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品条码";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "Tm";
            gd_salelist.Columns.Add(z_col);
            // When the store type is "fuzhuang", a narrower title column is used and size and
            // colour columns are added. Other store types get one wide title column.
            if (info.zCon.mchType == "fuzhuang")
            {
                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "商品名称";
                z_col.Item.Width = 130;
                z_col.DataPropertyName = "Title";
                gd_salelist.Columns.Add(z_col);

                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "尺码";
                z_col.Item.Width = 80;
                z_col.DataPropertyName = "SizeStr";
                gd_salelist.Columns.Add(z_col);

                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "颜色";
                z_col.Item.Width = 80;
                z_col.DataPropertyName = "ColorStr";
                gd_salelist.Columns.Add(z_col);
            }
            else
            {
                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "商品名称";
                z_col.Item.Width = 250;
                z_col.DataPropertyName = "Title";
                gd_salelist.Columns.Add(z_col);
            }

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "平均进价";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price_in";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品原价";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "实际售价";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price_now";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "折扣";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "ZkString";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "销售数量";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Sl";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "退货数量";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Refund";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "小计";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price_all";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "毛利";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Maoli";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "毛利率";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "ProfitRate";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品分类";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Tag";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "供货商";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Ghs";
            gd_salelist.Columns.Add(z_col);

            // The flag is set before Start. Otherwise a fast worker could set it false before this
            // line set it true, and it would stay true.
            Thread z_thread = new Thread(loadSaleList_Start);
            info.loading = true;
            z_thread.Start();
            // ShowDialog blocks this method until the loading form closes, which keeps the user
            // away from the form while the worker runs.
            Form_Loading z_loading = new Form_Loading();
            z_loading.ShowDialog();
        }
        /// <summary>
        /// Worker for the sale list. It filters by date range, the trimmed barcode/search text and
        /// the supplier combo text, and optionally by tag.
        /// </summary>
        private void loadSaleList_Start()
        {
            DateTime date_start = this.dtp_salelist_start.Value.Date;

            DateTime date_end = this.dtp_salelist_end.Value.Date;
            string sh = tb_salelist_tm.Text.Trim();
            string ghs = cb_salelist_ghs.Text;

           // The sums below accumulate raw, unrounded values; rounding happens only when the
           // summary string is formatted.
           List<zGood> var_goods = zSqlite.getSaleItemList(date_start, date_end, sh, ghs);
            double price_all = 0;
            double price_maoli = 0;
            double var_sl = 0;

            // The first pass totals every returned row. If a tag filter is set below, these sums
            // are thrown away and rebuilt from the kept rows only.
            foreach (zGood item in var_goods)
            {
                price_all = price_all + zTool.ConvertToDouble(item.Price_all);
                price_maoli = price_maoli + zTool.ConvertToDouble(item.Maoli);
                var_sl = var_sl + zTool.ConvertToDouble(item.Sl - item.Refund);
            }
            //tag filter
            string varTag = zTool.ConvertToStr(this.cb_salelist_tag.Tag);
             
            // The tag filter is read from the combo's Tag object, not its Text. An empty string
            // means no tag filter, and then all rows and the first-pass totals stand.
            if (varTag != "")
            {
                price_all = 0;
                price_maoli = 0;
                var_sl = 0;
                List<zGood> var_list = new List<zGood>();
                foreach (zGood item in var_goods)
                {
                    // Each selected tag is expected inside triple braces, so matches are whole-tag
                    // only. For example, with "{{{A}}}{{{B}}}", an item tagged A is kept, but one
                    // tagged "AB" is not, because "{{{AB}}}" does not occur.
                    if (varTag.Contains("{{{" + item.Tag + "}}}"))
                    {
                        var_list.Add(item);
                        price_all = price_all + zTool.ConvertToDouble(item.Price_all);
                        price_maoli = price_maoli + zTool.ConvertToDouble(item.Maoli);
                        var_sl = var_sl + zTool.ConvertToDouble(item.Sl - item.Refund);
                    }
                }
                // The filtered list replaces the query result, so the grid shows only the kept
                // rows and the totals match them.
                var_goods = var_list;
            }

            // This is the same margin formula as the tag report. With no rows, 0/0 is NaN and is
            // shown as 0.00%.
            double profitRate = (price_maoli / price_all) * 100;
            if (double.IsNaN(profitRate) == true) { profitRate = 0; }
            // The quantity is concatenated with default double formatting, unlike the money
            // figures, which are fixed to two decimals.
            string zTongji = "销售数量:" + var_sl + "    销售额总计：" + price_all.ToString("0.00") + "元    毛利：" + price_maoli.ToString("0.00") + "元      利润率：" + profitRate.ToString("0.00") + "%";
            OutDelegate outDelegate = new OutDelegate(setGdData);
            BeginInvoke(outDelegate, zTongji, var_goods, this.lab_saleItemList, this.gd_salelist);
            info.loading = false;
            
        }
        #endregion

        #region 商品排行
        /// <summary>
        /// Rebuilds gd_salelist for the ranking, with total quantity near the front, no cost,
        /// discount or refund columns, and the same "fuzhuang" size and colour split as the sale
        /// list.
        /// </summary>
        private void loadSaleRanking()
        {
            gd_salelist.Columns.Clear();
            DSkinGridListColumn z_col = new DSkinGridListColumn();
            z_col.Item.Text = "ID";
            z_col.Item.Width = 70;
            z_col.DataPropertyName = "Id";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "总销售量";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Sl";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品条码";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "Tm";
            gd_salelist.Columns.Add(z_col);

            if (info.zCon.mchType == "fuzhuang")
            {
                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "商品名称";
                z_col.Item.Width = 130;
                z_col.DataPropertyName = "Title";
                gd_salelist.Columns.Add(z_col);

                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "尺码";
                z_col.Item.Width = 80;
                z_col.DataPropertyName = "SizeStr";
                gd_salelist.Columns.Add(z_col);

                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "颜色";
                z_col.Item.Width = 80;
                z_col.DataPropertyName = "ColorStr";
                gd_salelist.Columns.Add(z_col);
            }
            else
            {
                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "商品名称";
                z_col.Item.Width = 250;
                z_col.DataPropertyName = "Title";
                gd_salelist.Columns.Add(z_col);
            }

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品原价";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "总销售额";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price_all";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "总毛利";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Maoli";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "毛利率";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "ProfitRate";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品分类";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Tag";
            gd_salelist.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "供货商";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Ghs";
            gd_salelist.Columns.Add(z_col);


            Thread z_thread = new Thread(loadSaleRanking_Start);
            info.loading = true;
            z_thread.Start();
            Form_Loading z_loading = new Form_Loading();
            z_loading.ShowDialog();
        }

        /// <summary>
        /// Worker for the ranking. It reads the same date, barcode and supplier controls as the
        /// sale list, but it applies no tag filter and reports no total quantity.
        /// </summary>
        private void loadSaleRanking_Start()
        {
            DateTime date_start = this.dtp_salelist_start.Value.Date;

            DateTime date_end = this.dtp_salelist_end.Value.Date;

            string sh = tb_salelist_tm.Text.Trim();

            string ghs = cb_salelist_ghs.Text;

            // The rows come from getSaleItemRanking, so their order and grouping are whatever that
            // query returns; this method does not sort them again.
            List<zGood> var_goods = zSqlite.getSaleItemRanking(date_start, date_end, sh, ghs);
            double price_all = 0;
            double price_maoli = 0;

            foreach (zGood item in var_goods)
            {
                price_all = price_all + zTool.ConvertToDouble(item.Price_all);
                price_maoli = price_maoli + zTool.ConvertToDouble(item.Maoli);
            }
            // Margin over all ranked rows. For example, total sales 1000 and profit 150 show
            // "15.00%"; with no rows the NaN becomes 0.
            double profitRate = (price_maoli / price_all) * 100;
            if (double.IsNaN(profitRate) == true) { profitRate = 0; }
            string zTongji = "销售额总计：" + price_all.ToString("0.00") + "元      毛利：" + price_maoli.ToString("0.00") + "元      利润率：" + profitRate.ToString("0.00") + "%";
            OutDelegate outDelegate = new OutDelegate(setGdData);
            // The ranking writes to the same label and grid as the sale list, so it replaces
            // whatever the sale list last showed.
            BeginInvoke(outDelegate, zTongji, var_goods, this.lab_saleItemList, this.gd_salelist);
            info.loading = false;
            
        }
        #endregion

        #region 会员资金统计
        /// <summary>
        /// Builds the member report columns. The value column's header depends on the report type
        /// picked in cb_sale_userReport_type.
        /// </summary>
        private void loadUserReport()
        {
            gd_saleReport_userReport.Columns.Clear();
            DSkinGridListColumn z_col = new DSkinGridListColumn();
            z_col.Item.Text = "ID";
            z_col.Item.Width = 70;
            z_col.DataPropertyName = "Id";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "时间";
            z_col.Item.Width = 150;
            z_col.DataPropertyName = "Cdate";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "卡号";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "Userid";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "姓名";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "UserName";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            // For "会员积分" the Money column holds points, so its header changes. The bound property
            // stays "Money" for every type.
            if (this.cb_sale_userReport_type.Text == "会员积分")
            {
                z_col.Item.Text = "积分";
            }
            else
            {
                z_col.Item.Text = "金额";
            }
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Money";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "操作";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Type";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "余额";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Balance";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "收银员";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Cashier";
            gd_saleReport_userReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "备注";
            z_col.Item.Width = 150;
            z_col.DataPropertyName = "Bz";
            gd_saleReport_userReport.Columns.Add(z_col);

            // The same start order as the other reports: flag first, then the thread, then the
            // blocking loading dialog.
            Thread z_thread = new Thread(loadUserReport_Start);
            info.loading = true;
            z_thread.Start();
            Form_Loading z_loading = new Form_Loading();
            z_loading.ShowDialog();
        }
        /// <summary>
        /// Worker for the member report. It filters by date range, report type, search text and
        /// cashier, and then builds a type-specific summary.
        /// </summary>
        private void loadUserReport_Start()
        {
            DateTime date_start = this.dtp_saleReport_userReport_start.Value.Date;

            DateTime date_end = this.dtp_saleReport_userReport_end.Value.Date;

            string z_Type = this.cb_sale_userReport_type.Text;

            // Only the search text goes through clearSqlStr; the type and cashier combo texts are
            // passed on as they are.
            string sw = zTool.clearSqlStr(this.tb_saleReport_userReport.Text.Trim());

            string z_Cashier = this.cb_sale_userReport_cashier.Text;
            List<zYeItem> var_years = zSqlite.getUserReport(date_start, date_end, z_Type, sw, z_Cashier);
            double autoMoney = 0;
            double growMoney = 0;
            double yeMoney = 0;
            double sumMoney = 0;
            double rateMoney = 0;
            double repayMoney = 0;
            // Rows are bucketed by their Type text. Rows with any other Type are still shown in
            // the grid but add to no total.
            foreach (zYeItem item in var_years)
            {
                if (item.Type == "充值")
                {
                    autoMoney = autoMoney + item.Money;
                }
                else if (item.Type == "赠送")
                {
                    growMoney = growMoney + item.Money;
                }
                else if (item.Type == "购物")
                {
                    // "购物" rows feed two sums, one for the stored-value summary and one for the
                    // points summary. Which sum is used depends on the report type.
                    sumMoney = sumMoney + item.Money;
                    rateMoney = rateMoney + item.Money;
                }
                else if (item.Type == "兑换")
                {
                    repayMoney = repayMoney + item.Money;
                }
            }
            // The recharge summary total is recharged cash plus gifted money. For example, 100
            // recharged and 20 gifted gives 120.00.
            yeMoney = autoMoney + growMoney;
            string zTongji = "";
            // Only the three listed type texts produce a summary. Any other combo text leaves the
            // label empty, while the grid still gets the rows.
            if (z_Type == "会员充值")
            {
                zTongji = "充值现金：" + autoMoney.ToString("0.00") + "元      赠送金额：" + growMoney.ToString("0.00") + "元      总计：" + yeMoney.ToString("0.00") + "元";
            }
            else if (z_Type == "储值消费")
            {
                // The spending sum is negated for display, so a sum of -120 shows as 120.00. The
                // remaining balance comes from a separate getUserBalance query and is not limited
                // by the date or filters.
                zTongji = "储值消费总计：" + (-sumMoney).ToString("0.00") + "元      所有会员剩余储值余额：" + zSqlite.getUserBalance().ToString("0.00") + "元";
            }
            else if (z_Type == "会员积分")
            {
                // The redeemed-points sum is negated in the same way, while the points total is
                // shown with its sign as summed.
                zTongji = "积分总计：" + rateMoney.ToString("0.00") + "      兑换积分：" + (-repayMoney).ToString("0.00");
            }
            // Passes the zYeItem rows to the same setGdData used by the sale reports, so setGdData
            // accepts more than one row type.
            OutDelegate outDelegate = new OutDelegate(setGdData);
            BeginInvoke(outDelegate, zTongji, var_years, this.lab_userReport, this.gd_saleReport_userReport);
            info.loading = false;
            
        }
        #endregion

        #region 进出记录
        /// <summary>
        /// Builds the stock in/out columns. For "fuzhuang" stores, size and colour columns are
        /// added and bound to Size and Color, not to the SizeStr and ColorStr names the sale grids
        /// use.
        /// </summary>
        private void loadJinReport()
        {
            gd_jinReport.Columns.Clear();
            DSkinGridListColumn z_col = new DSkinGridListColumn();
            z_col.Item.Text = "ID";
            z_col.Item.Width = 70;
            z_col.DataPropertyName = "Id";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "入库日期";
            z_col.Item.Width = 130;
            z_col.DataPropertyName = "CreateDate";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "类型";
            z_col.Item.Width = 40;
            z_col.DataPropertyName = "Type";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "单号";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Jinid";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品条码";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "Tm";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "商品名称";
            z_col.Item.Width = 150;
            z_col.DataPropertyName = "Title";
            gd_jinReport.Columns.Add(z_col);
            if (info.zCon.mchType == "fuzhuang")
            {
                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "尺码";
                z_col.Item.Width = 80;
                z_col.DataPropertyName = "Size";
                gd_jinReport.Columns.Add(z_col);

                z_col = new DSkinGridListColumn();
                z_col.Item.Text = "颜色";
                z_col.Item.Width = 80;
                z_col.DataPropertyName = "Color";
                gd_jinReport.Columns.Add(z_col);
            }

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "进货价";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Price_in";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "数量";
            z_col.Item.Width = 80;
            z_col.DataPropertyName = "Sl";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "金额";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Money";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "供货商";
            z_col.Item.Width = 100;
            z_col.DataPropertyName = "Ghs";
            gd_jinReport.Columns.Add(z_col);

            z_col = new DSkinGridListColumn();
            z_col.Item.Text = "备注";
            z_col.Item.Width = 120;
            z_col.DataPropertyName = "Bz";
            gd_jinReport.Columns.Add(z_col);



            Thread z_thread = new Thread(loadJinReport_Start);
            info.loading = true;
            z_thread.Start();
            Form_Loading z_loading = new Form_Loading();
            z_loading.ShowDialog();
        }
        /// <summary>
        /// Worker for the stock report. It filters by date range, supplier and the cleaned
        /// barcode/search text, and then totals the inbound and outbound movements separately.
        /// </summary>
        private void loadJinReport_Start()
        {
            DateTime date_start = this.dtp_jinReport_start.Value.Date;

            DateTime date_end = this.dtp_jinReport_end.Value.Date;

            string ghs = this.cb_jinReport_ghs.Text;

            string sw = zTool.clearSqlStr(this.tb_jinReport_tm.Text.Trim());

            List<zJinItem> var_years = zSqlite.getJinReport(date_start, date_end, ghs, sw);
            double jinMoney = 0;
            double jinSl = 0;
            double outMoney = 0;
            double outSl = 0;

            foreach (zJinItem item in var_years)
            {
                // Only a Type of exactly "IN" counts as inbound. Every other value, including an
                // empty or differently cased one, is added to the outbound totals.
                if (item.Type == "IN")
                {
                    jinMoney = jinMoney + item.Money;
                    jinSl = jinSl + item.Sl;
                }
                else
                {
                    outMoney = outMoney + item.Money;
                    outSl = outSl + item.Sl;
                }
            }
            jinMoney = zTool.ConvertToDouble(jinMoney);
            jinSl = zTool.ConvertToDouble(jinSl);
            outMoney = zTool.ConvertToDouble(outMoney);
            outSl = zTool.ConvertToDouble(outSl);
            // Unlike the other summaries, these numbers are concatenated with default double
            // formatting, so 12.5 shows as "12.5" rather than "12.50".
            string zTongji = "入库数量：" + jinSl + "  入库金额：" + jinMoney + "元， 出库数量：" + outSl + "  出库金额：" + outMoney + "元";
            OutDelegate outDelegate = new OutDelegate(setGdData);
            // The zJinItem rows and the in/out summary go to gd_jinReport and lab_jinReport on the
            // UI thread.
            BeginInvoke(outDelegate, zTongji, var_years, this.lab_jinReport, this.gd_jinReport);
            info.loading = false;
            
        }
        #endregion
    }
}
