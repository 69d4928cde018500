/*
 * Builds the goods, member and daily sales grids on the main form by clearing each grid's columns
 * and re-adding columns bound by property name. Goods and daily sales rows are loaded on a worker
 * thread while a modal Form_Loading dialog runs, and the shared ixvotra.data.info.loading flag is
 * raised before each worker starts. loadGoods_Start builds an SQL filter fragment from the search
 * box, supplier and category combo boxes and the order-by combo. It checks the store type in
 * info.zCon.mchType, queries zSqlite, totals stock, cost and retail value, and hands the list and
 * summary back to the UI thread through BeginInvoke. Members load synchronously, either with a
 * default query or with a full statement from the caller, and loadGoods_Fu_弃用 loads size and color
 * goods synchronously from a caller-supplied fragment.
 */
using ixvotra.data;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using DSkin;

namespace ixvotra
{
    public partial class Form_Main : MyForm
    {
        /// <summary>
        /// Sets up the standard goods grid and starts the background load. Columns are added in
        /// display order, and each DataPropertyName must match a property of zGood, the type
        /// loadGoods_Start binds. Clearing first lets this method and loadGoods_Fu be called again,
        /// or in either order, without stacking duplicate columns.
        /// </summary>
        void loadGoods()
        {
            gd_goods.Columns.Clear();
            DSkin.Controls.DSkinGridListColumn column = null;

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "ID"; column.Item.Width = 70; column.DataPropertyName = "Id";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品条码"; column.Item.Width = 120; column.DataPropertyName = "Tm";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品名称"; column.Item.Width = 250; column.DataPropertyName = "Title";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "零售价"; column.Item.Width = 80; column.DataPropertyName = "Price";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "进货价"; column.Item.Width = 80; column.DataPropertyName = "Price_in";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            // Binds to the string form of the member price (Price_vip_Str), not a numeric value,
            // so this column shows whatever text that property formats.
            column.Item.Text = "会员价"; column.Item.Width = 80; column.DataPropertyName = "Price_vip_Str";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            // EnabledOrder is switched on only for the stock (Kc) and stock value (Kcvalue)
            // columns, in both column layouts; the other columns leave it at its default.
            column.Item.Text = "库存"; column.Item.Width = 80; column.DataPropertyName = "Kc"; column.EnabledOrder = true;
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "库存价值"; column.Item.Width = 80; column.DataPropertyName = "Kcvalue"; column.EnabledOrder = true;
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "总销量"; column.Item.Width = 80; column.DataPropertyName = "SaleCount";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "单位"; column.Item.Width = 80; column.DataPropertyName = "Dw";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "规格"; column.Item.Width = 80; column.DataPropertyName = "Gg";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "货号"; column.Item.Width = 80; column.DataPropertyName = "Hh";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品分类"; column.Item.Width = 100; column.DataPropertyName = "Tag";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "供货商"; column.Item.Width = 100; column.DataPropertyName = "Ghs";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            // Production date and shelf life are bound to their string properties (SdateStr,
            // BzqStr); these two columns, with unit and spec, appear only in this layout, not in
            // loadGoods_Fu.
            column.Item.Text = "生产日期"; column.Item.Width = 100; column.DataPropertyName = "SdateStr";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "保质期"; column.Item.Width = 80; column.DataPropertyName = "BzqStr";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "参与打折"; column.Item.Width = 80; column.DataPropertyName = "Dz";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "是否积分"; column.Item.Width = 80; column.DataPropertyName = "Jf";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "元/积分"; column.Item.Width = 80; column.DataPropertyName = "Jfforgood";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "备注"; column.Item.Width = 200; column.DataPropertyName = "Bz";
            gd_goods.Columns.Add(column);

            // The worker thread reads the filters and queries the database, so the UI thread is
            // free to run the loading dialog below.
            System.Threading.Thread t = new System.Threading.Thread(loadGoods_Start);
            // The flag is raised before Start. If it were set after, a fast worker could clear it
            // first, and the true written here would then stay set.
            info.loading = true;
            t.Start();

            Form_Loading f = new Form_Loading();
            f.TextInfo = "读取商品中。。。";
            // ShowDialog blocks this method in a modal message loop, and that loop still runs the
            // BeginInvoke call the worker posts to fill the grid.
            f.ShowDialog();

        }

        /// <summary>
        /// Column layout used when the store type is "fuzhuang". It swaps unit, spec, production
        /// date and shelf life for size (SizeStr) and color (ColorStr) columns, then starts the
        /// same worker, loadGoods_Start, as the standard layout.
        /// </summary>
        void loadGoods_Fu()
        {
            gd_goods.Columns.Clear();
            DSkin.Controls.DSkinGridListColumn column = null;

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "ID"; column.Item.Width = 70; column.DataPropertyName = "Id";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品条码"; column.Item.Width = 120; column.DataPropertyName = "Tm";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品名称"; column.Item.Width = 250; column.DataPropertyName = "Title";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "零售价"; column.Item.Width = 80; column.DataPropertyName = "Price";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "进货价"; column.Item.Width = 80; column.DataPropertyName = "Price_in";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "会员价"; column.Item.Width = 80; column.DataPropertyName = "Price_vip_Str";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "尺码"; column.Item.Width = 120; column.DataPropertyName = "SizeStr";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "颜色"; column.Item.Width = 120; column.DataPropertyName = "ColorStr";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "库存"; column.Item.Width = 80; column.DataPropertyName = "Kc"; column.EnabledOrder = true;
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "库存价值"; column.Item.Width = 80; column.DataPropertyName = "Kcvalue"; column.EnabledOrder = true;
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "总销量"; column.Item.Width = 80; column.DataPropertyName = "SaleCount";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "货号"; column.Item.Width = 80; column.DataPropertyName = "Hh";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品分类"; column.Item.Width = 100; column.DataPropertyName = "Tag";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "供货商"; column.Item.Width = 100; column.DataPropertyName = "Ghs";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "参与打折"; column.Item.Width = 80; column.DataPropertyName = "Dz";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "是否积分"; column.Item.Width = 80; column.DataPropertyName = "Jf";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "元/积分"; column.Item.Width = 80; column.DataPropertyName = "Jfforgood";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "备注"; column.Item.Width = 200; column.DataPropertyName = "Bz";
            gd_goods.Columns.Add(column);
            // The worker is shared with loadGoods. It checks info.zCon.mchType again itself, so
            // this layout and the query must agree on the store type in effect.
            System.Threading.Thread t = new System.Threading.Thread(loadGoods_Start);
            info.loading = true;
            t.Start();

            Form_Loading f = new Form_Loading();
            f.TextInfo = "读取商品中。。。";
            f.ShowDialog();

        }

        /// <summary>
        /// Worker body for both goods layouts. It builds a WHERE continuation from the UI filters,
        /// fetches the list, fills in default points rates, totals stock figures and posts the
        /// results to the UI thread.
        /// </summary>
        void loadGoods_Start()
        {
            // Doubling single quotes keeps the search text inside the SQL string literals below.
            // For example, the input ab'c becomes ab''c.
            string searchstr = tb_goods_search.Text.Trim().Replace("'", "''");
            var sql = "";
            // For "fuzhuang" stores the search also matches b.sizetm by exact equality, while
            // barcode, title and item number (tm, title, hh) use substring LIKE matches. The
            // fragment starts with " and", so it continues an existing condition rather than
            // forming a full statement.
            if (ixvotra.data.info.zCon.mchType=="fuzhuang")
            {
                sql = $" and (a.tm like '%{searchstr}%' or a.title like'%{searchstr}%' or a.hh like '%{searchstr}%' " +
                    $"or b.sizetm = '{searchstr}'" +
                    $")";
            }
            else
            {
                sql = $" and (a.tm like '%{searchstr}%' or a.title like'%{searchstr}%' or a.hh like '%{searchstr}%')";
            }
            string ghs = cb_goods_ghs.Text.Trim();
            string tag = cb_goods_tag.Text.Trim();
            // The texts "全部供货商" and "全部分类" mean no filter. Any other supplier or category text is
            // added as an exact match, with its quotes doubled like the search text.
            if (ghs != "全部供货商")
            {
                sql += $" and a.ghs = '{ghs.Replace("'", "''")}'";
            }
            if (tag != "全部分类")
            {
                sql += $" and a.tag = '{tag.Replace("'", "''")}'";
            }
            if (cb_goods_orderby != null)
            {
                // The combo box text is used as a key into GoodsOrderBy, and the value found is
                // pasted after "order by". The ORDER BY therefore comes last, after every " and"
                // condition.
                sql += $" order by {GoodsOrderBy[cb_goods_orderby.Text]}";
            }
            List<zGood> page;
            // The boolean passed to getGoodsList2 is true only for the "fuzhuang" store type,
            // matching the branch that added the b.sizetm condition.
            if (ixvotra.data.info.zCon.mchType == "fuzhuang")
            {
                page = zSqlite.getGoodsList2(sql,true);
            }
            else
            {
                page = zSqlite.getGoodsList2(sql,false);
            }
            
            // Running totals over rows with positive stock: kc is the quantity, cb the value at
            // purchase price (Price_in) and xsj the value at retail price.
            double kc = 0;
            double cb = 0;
            double xsj = 0;
            foreach (var p in page)
            {
                // A points rate (Jfforgood) of zero or below is replaced by the global default
                // info.zCon.Jf before binding, so the grid's 元/积分 column shows the default instead
                // of zero.
                if (p.Jfforgood <= 0) p.Jfforgood = ixvotra.data.info.zCon.Jf;
                // Rows with zero or negative stock are left out of every total. For example, rows
                // (Kc 3, Price_in 2.5, Price 4) and (Kc -2, ...) give kc 3, cb 7.5 and xsj 12.
                if (p.Kc > 0)
                {
                    kc = kc + p.Kc;
                    cb = cb + p.Kc * p.Price_in;
                    xsj = xsj + p.Kc * p.Price;
                }
            }
            // The quantity is rounded to two decimals with Math.Round, and both money totals are
            // formatted with "0.00". This local info hides the ixvotra.data.info class inside this
            // method, so the flag below is reached by its full name.
            string info = "库存数量：" + Math.Round(kc, 2) + "      库存价值：" + cb.ToString("0.00") + "元      预计销售：" + xsj.ToString("0.00") + "元";
            OutDelegate outs = new OutDelegate(setGdData);
            // Control updates are marshalled to the UI thread. setGdData receives the summary
            // text, the list, the label and the grid to fill.
            this.BeginInvoke(outs, info, page, lab_goods_info, gd_goods);
            // BeginInvoke queues the call and returns at once, so the flag is cleared as soon as
            // the call is posted, not after setGdData has run.
            ixvotra.data.info.loading = false;
        }

        /// <summary>
        /// Synchronous size and color goods load on the calling thread. The caller supplies the
        /// WHERE fragment, which is passed unchanged to getGoodsList2 with the size and color flag
        /// set to true.
        /// </summary>
        void loadGoods_Fu_弃用(string sql)
        {
            gd_goods.Columns.Clear();
            DSkin.Controls.DSkinGridListColumn column = null;

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "ID"; column.Item.Width = 70; column.DataPropertyName = "Id";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品条码"; column.Item.Width = 120; column.DataPropertyName = "Tm";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品名称"; column.Item.Width = 250; column.DataPropertyName = "Title";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "零售价"; column.Item.Width = 80; column.DataPropertyName = "Price";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "进货价"; column.Item.Width = 80; column.DataPropertyName = "Price_in";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "会员价"; column.Item.Width = 80; column.DataPropertyName = "Price_vip_Str";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "尺码"; column.Item.Width = 120; column.DataPropertyName = "SizeStr";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "颜色"; column.Item.Width = 120; column.DataPropertyName = "ColorStr";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "库存"; column.Item.Width = 80; column.DataPropertyName = "Kc"; column.EnabledOrder = true;
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "库存价值"; column.Item.Width = 80; column.DataPropertyName = "Kcvalue"; column.EnabledOrder = true;
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "总销量"; column.Item.Width = 80; column.DataPropertyName = "SaleCount";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "货号"; column.Item.Width = 80; column.DataPropertyName = "Hh";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "商品分类"; column.Item.Width = 100; column.DataPropertyName = "Tag";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "供货商"; column.Item.Width = 100; column.DataPropertyName = "Ghs";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "参与打折"; column.Item.Width = 80; column.DataPropertyName = "Dz";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "是否积分"; column.Item.Width = 80; column.DataPropertyName = "Jf";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "元/积分"; column.Item.Width = 80; column.DataPropertyName = "Jfforgood";
            gd_goods.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "备注"; column.Item.Width = 200; column.DataPropertyName = "Bz";
            gd_goods.Columns.Add(column);
            DSkin.Controls.DSkinGridListCell cell = new DSkin.Controls.DSkinGridListCell();
            // Only the first (ID) column gets Component1 as its cell template; every other column
            // keeps the grid's default cell.
            gd_goods.Columns[0].CellTemplate = typeof(Component1);

            // Same points-default and positive-stock totals as loadGoods_Start, but the grid and
            // label are set directly because this runs on the caller's thread.
            List<zGood> page = zSqlite.getGoodsList2(sql,true);
            double kc = 0;
            double cb = 0;
            double xsj = 0;
            foreach (var p in page)
            {
                if (p.Jfforgood <= 0) p.Jfforgood = ixvotra.data.info.zCon.Jf;
                if (p.Kc > 0)
                {
                    kc = kc + p.Kc;
                    cb = cb + p.Kc * p.Price_in;
                    xsj = xsj + p.Kc * p.Price;
                }
            }
            // Binding the list here, after the loop, means the grid shows the Jfforgood values
            // already replaced by the default.
            gd_goods.DataSource = page;
            string info = "库存数量："+Math.Round(kc,2) + "      库存价值：" + cb.ToString("0.00") + "元      预计销售：" + xsj.ToString("0.00")+"元";
            lab_goods_info.Text = info;
        }

        /// <summary>
        /// Rebuilds the member grid columns and loads members synchronously. Unlike the goods
        /// loader, a non-null sql here is a complete statement and is passed to getUserList as it
        /// stands.
        /// </summary>
        void loadUser(string sql = null)
        {

            gd_user.Columns.Clear();
            DSkin.Controls.DSkinGridListColumn column = null;

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "ID"; column.Item.Width = 60; column.DataPropertyName = "Id";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "会员卡号"; column.Item.Width = 120; column.DataPropertyName = "Userid";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "会员分类"; column.Item.Width = 80; column.DataPropertyName = "Type";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            // Zk is labelled as a percentage, so the grid shows the stored number as it is, with
            // the % only in the header.
            column.Item.Text = "折扣(%)"; column.Item.Width = 80; column.DataPropertyName = "Zk";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "姓名"; column.Item.Width = 80; column.DataPropertyName = "Name";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "电话"; column.Item.Width = 100; column.DataPropertyName = "Phone";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "地址"; column.Item.Width = 80; column.DataPropertyName = "Address";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "生日"; column.Item.Width = 80; column.DataPropertyName = "Birthday";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "余额"; column.Item.Width = 80; column.DataPropertyName = "Ye";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "积分"; column.Item.Width = 80; column.DataPropertyName = "Jf";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "开卡日期"; column.Item.Width = 80; column.DataPropertyName = "Cdate";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "过期日期"; column.Item.Width = 80; column.DataPropertyName = "Gdate";
            gd_user.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "备注"; column.Item.Width = 80; column.DataPropertyName = "Bz";
            gd_user.Columns.Add(column);

            List<zUser> user;
            // With no argument, all rows of the user table are listed with the newest id first.
            if (sql == null)
            {
                user = zSqlite.getUserList("select * from user order by id desc");
            }
            else
            {
                user = zSqlite.getUserList(sql);
            }
            // The list is bound on the calling thread, and no loading dialog or flag is involved
            // for members.
            gd_user.DataSource = user;
        }

        /// <summary>
        /// Rebuilds the daily sales grid columns, then loads rows on a worker thread the same way
        /// loadGoods does. The data comes from loadDaySales_Start, which fills gd_sales by property
        /// name: Maoli for gross profit and ProfitRate for margin.
        /// </summary>
        void loadDaySales()
        {
            gd_sales.Columns.Clear();
            DSkin.Controls.DSkinGridListColumn column = null;

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "ID"; column.Item.Width = 60; column.DataPropertyName = "Id";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "时间"; column.Item.Width = 150; column.DataPropertyName = "Time";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "流水号"; column.Item.Width = 150; column.DataPropertyName = "OrderId";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "会员"; column.Item.Width = 100; column.DataPropertyName = "UserId";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "销售件数"; column.Item.Width = 100; column.DataPropertyName = "Itemcount";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "退货"; column.Item.Width = 100; column.DataPropertyName = "Refund";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "销售额"; column.Item.Width = 100; column.DataPropertyName = "Money";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "毛利润"; column.Item.Width = 100; column.DataPropertyName = "Maoli";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "毛利率"; column.Item.Width = 100; column.DataPropertyName = "ProfitRate";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "支付方式"; column.Item.Width = 100; column.DataPropertyName = "PayMethod";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "收银员"; column.Item.Width = 100; column.DataPropertyName = "Cashier";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "销售员"; column.Item.Width = 100; column.DataPropertyName = "SellerId";
            gd_sales.Columns.Add(column);

            column = new DSkin.Controls.DSkinGridListColumn();
            column.Item.Text = "备注"; column.Item.Width = 250; column.DataPropertyName = "Bz";
            gd_sales.Columns.Add(column);

            System.Threading.Thread t = new System.Threading.Thread(loadDaySales_Start);
            // As with the goods load, the flag is raised before Start so the worker's own reset
            // cannot be overwritten.
            info.loading = true;
            t.Start();

            Form_Loading f = new Form_Loading();
            // No TextInfo is set here, unlike the goods loaders, so the dialog shows its own
            // default text while the sales rows load.
            f.ShowDialog();

        }
    }
}
