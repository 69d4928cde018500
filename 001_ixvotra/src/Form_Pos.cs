/*
 * A checkout screen that builds one current order at a time. The order's goods list is bound to
 * the grid gd. Barcode or keyword entry (tb_tm), price-only entry (tb_wm) and member lookup
 * (tb_hy) change order.Goods or order.User, then call gdListRefresh, which reprices every line,
 * totals money and points, and rebinds the grid. newOrder swaps in a fresh or parked order and
 * resets the inputs. cash hands the order to the payment dialog and, on OK, keeps it as lastOrder.
 * Parked orders stay in memory in orderList, and the function keys in Form_Pos_KeyDown call the
 * same methods as the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Web;
using DSkin;

using DSkin.Controls;
using ixvotra.data;
using ixvotra.tool;

namespace ixvotra
{
    public partial class Form_Pos :MyForm
    {
        /// <summary>
        /// Shared data-access helper for goods, members, sellers and the saved config string.
        /// </summary>
        SqlHepler zSqlite = new SqlHepler();
        /// <summary>
        /// Parked orders, held only in memory. btn_Qd_Click replaces the whole list with the one
        /// the retrieve dialog hands back.
        /// </summary>
        List<zOrder> orderList = new List<zOrder>();
        /// <summary>
        /// The order being built. newOrder replaces the object itself rather than clearing it, so
        /// anything holding the old reference, such as lastOrder or orderList, keeps the old
        /// contents.
        /// </summary>
        zOrder order = new zOrder();
        /// <summary>
        /// Set only when a payment dialog returns OK. Until then it is an empty zOrder, and the
        /// print button passes that blank order to printOrder.
        /// </summary>
        zOrder lastOrder = new zOrder();

        public Form_Pos()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs before the first paint: labels the cashier, creates the first order and binds the
        /// grid, then maximises the window.
        /// </summary>
        private void Form_Pos_Load(object sender, EventArgs e)
        {
            showCashier();
            newOrder();
            
            this.WindowState = FormWindowState.Maximized;            
            // Same value gdListRefresh sets after each rebind.
            gd.InnerListBox.Value = 1;

            zTool.checkBirthdayUsers();
        }

        private void showCashier()
        {
            // Back-office logins show only their user id. Any other type shows name plus id.
            if (info.loginCashier.Type == "后台管理")
            {
                lab_cashier.Text = "管理员：" + info.loginCashier.Userid;
            }
            else
            {
                lab_cashier.Text = "收银员：" + info.loginCashier.Name + "(" + info.loginCashier.Userid + ")";
            }
        }

        /// <summary>
        /// Rebuilds the seller drop-down with a header label at index 0, followed by one label per
        /// seller id. Selecting index 0 leaves the header text current, and cash() passes that text
        /// to getSeller unchanged.
        /// </summary>
        void loadSellerList()
        {
            cb_seller.Items.Clear();

            var s = new DSkin.DirectUI.DuiLabel();
            s.Height = 21;
            s.TextInnerPadding =new Padding(4, 4, 0, 0);
            s.ForeColor = info.COLOR_BLUE;
            s.Text = "销售员";
            cb_seller.Items.Add(s);

            List<zSeller> data = zSqlite.getSellerList();
            foreach(zSeller user in data){
                s = new DSkin.DirectUI.DuiLabel();
                s.Height = 21;
                s.TextInnerPadding = new Padding(4, 4, 0, 0);
                s.ForeColor = info.COLOR_BLUE;
                s.Text = user.Userid;
                cb_seller.Items.Add(s);
            }

            cb_seller.SelectedIndex = 0;
        }

        /// <summary>
        /// With no argument, creates an empty order whose id is the current time to the millisecond
        /// (17 digits). With a parked order, adopts it as it is. Either way, columns, labels,
        /// member panel, seller list and inputs are reset. The count and money labels are set to
        /// zero even for an adopted order, which is why btn_Qd_Click calls gdListRefresh
        /// afterwards.
        /// </summary>
        private void newOrder(zOrder o=null)
        {
            if (o == null)
            {
                order = new zOrder();
                order.OrderId = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                order.Goods = new List<zGood>();
                order.User = new zUser();
                order.Seller = new zSeller();
            }
            else
            {
                order = o;
            }            

            lab_orderid.Text = "单号：" + order.OrderId;
            setGridList();

            lab_sl.Text = "共计 0 件商品";
            duiLab_money.Text = "¥ 0.00";
            // A fresh order carries an empty zUser, so the panel shows the guest values.
            setVip(order.User);
            loadSellerList();
            tb_wm.Text = "";
            tb_tm.Text = "";
            tb_tm.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a text box has focus. The ifs
        /// are independent, so one key can only match one branch because each branch tests distinct
        /// keys.
        /// </summary>
        private void Form_Pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) { tb_tm.Focus(); selectText(tb_tm); }
            if (e.KeyCode == Keys.F2) { tb_wm.Focus(); selectText(tb_wm); }
            if (e.KeyCode == Keys.F3) { tb_hy.Focus(); selectText(tb_hy); }
            if (e.KeyCode == Keys.F4) { btn_printLastOrder_Click(null,null); }
            if (e.KeyCode == Keys.F5) { duiBtn3_MouseClick(null, null); }
            if (e.KeyCode == Keys.F8) {
                // With no drawer password configured, F8 opens the drawer on the configured port
                // directly. Otherwise it opens only when the typed password equals the configured
                // one.
                if (info.zCon.qx_pass == String.Empty) {
                    PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
                } else {
                    Form_Pos_Cash_Pass frm = new Form_Pos_Cash_Pass();
                    frm.ShowDialog();
                    if (frm.Pass != info.zCon.qx_pass) {
                        zTool.msg("钱箱密码错误！");
                    } else {
                        PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
                    }
                }
            }
            if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.PageUp) { btn_Gd_Click(null, null); }
            if (e.KeyCode == Keys.F10|| e.KeyCode == Keys.PageDown) { btn_Qd_Click(null, null); }
            if (e.KeyCode == Keys.F11) { newOrder(null); }
            if (e.KeyCode == Keys.F12) { duiBtn4_MouseClick(null, null); }
            if (e.KeyCode == Keys.Delete) { del(); }
            // Plus opens the quantity editor (edit 1). Minus opens the price/discount editor (edit
            // 2), which is refused for lines not marked discountable.
            if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus ) { edit(1); }
            if (e.KeyCode == Keys.Subtract) { edit(2); }
            // Opens the whole-order discount dialog.
            if (e.KeyCode == Keys.Divide || e.KeyCode == Keys.OemPipe) { btn_add_Click(null, null); }
            // Space settles the order. The KeyPress handlers of tb_tm and tb_hy swallow the space
            // character so it does not also land in the text.
            if (e.KeyCode == Keys.Space) { cash(); }
            // Up and Down move the grid selection with wrap-around. Any index below 0 goes to the
            // last row, and any index past the end goes back to row 0.
            if (e.KeyCode == Keys.Up) {
                if(this.gd.Rows.Count>0){
                    int sel =zTool.getGdSeleted(gd) - 1;
                    if (sel < 0) { sel = gd.Rows.Count - 1; }
                    gd.SelectedItem = gd.Rows[sel];
                }                
            }
            if (e.KeyCode == Keys.Down) {
                if (this.gd.Rows.Count > 0) {
                    int sel = zTool.getGdSeleted(gd) + 1;
                    if (sel >= gd.Rows.Count) { sel = 0; }
                    gd.SelectedItem = gd.Rows[sel];
                } 
            }
        }

        /// <summary>
        /// Selects the whole text so the next keystroke or scan replaces it.
        /// </summary>
        private void selectText(DSkinTextBox tb) 
        {
            tb.SelectionStart = 0;
            tb.SelectionLength = tb.Text.Length;
        }

        /// <summary>
        /// Columns are rebuilt on every new order, so a change of mchType takes effect with the
        /// next order. Each DataPropertyName must match a zGood property.
        /// </summary>
        private void setGridList()
        {
            //设置gd
            gd.ColumnHeaderBrush = bh1;
            gd.ColumnHeaderHoverBrush = bh2;
            gd.ColumnHeaderPressBrush = bh2;

            gd.Columns.Clear();
            gd.ColumnFill = true;
            DSkinGridListColumn column ;
            column = new DSkinGridListColumn();
            column.Name = "商品条码";            
            column.DataPropertyName = "Tm";
            gd.Columns.Add(column);

            column = new DSkinGridListColumn();
            column.DataPropertyName = "Title";
            column.Name = "商品名称";
            gd.Columns.Add(column);

            // Size and colour columns appear only for the "fuzhuang" merchant type. This changes
            // the column count used by setColumnWidth.
            if (info.zCon.mchType == "fuzhuang")
            {
                column = new DSkinGridListColumn();
                column.Name = "尺码";
                column.DataPropertyName = "SizeStr";
                gd.Columns.Add(column);

                column = new DSkinGridListColumn();
                column.Name = "颜色";
                column.DataPropertyName = "ColorStr";
                gd.Columns.Add(column);
            }
            
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Price";
            column.Name = "原价¥";        
            gd.Columns.Add(column);

            column = new DSkinGridListColumn();
            column.DataPropertyName = "Yh";
            column.Name = "优惠";
            gd.Columns.Add(column);

            column = new DSkinGridListColumn();
            column.DataPropertyName = "Price_now";
            column.Name = "现价¥";
            gd.Columns.Add(column);

            column = new DSkinGridListColumn();
            column.DataPropertyName = "Sl";
            column.Name = "数量";
            gd.Columns.Add(column);

            column = new DSkinGridListColumn();
            column.DataPropertyName = "Price_all";
            column.Name = "小计¥";
            gd.Columns.Add(column);

            column = new DSkinGridListColumn();
            column.DataPropertyName = "Kc";
            column.Name = "库存";
            gd.Columns.Add(column);
  
            setColumnWidth();
            // The grid is bound to the live order.Goods list. Later changes to it appear only
            // after gdListRefresh calls DataBind.
            gd.DataSource = order.Goods;

        }

        private void setColumnWidth()
        {
            // Every column gets one base width w = grid width / (columns + 4). Barcode, name and
            // discount then take 2.2w, 3.5w and 1.3w, extra shares adding up to 4.0, hence the +4.
            // Example: width 1016 with 8 columns gives w = 84. That makes 185, 294 and 109 pixels
            // for those three, 420 for the other five, and 1008 in total.
            int w =Convert.ToInt32(gd.Width / (this.gd.Columns.Count + 4));
            foreach (DSkinGridListColumn cl in this.gd.Columns)
            {
                cl.Width = w;
                if (cl.Name == "商品条码") { cl.Width =Convert.ToInt32(w * 2.2); }
                if (cl.Name == "商品名称") { cl.Width =Convert.ToInt32(w * 3.5); }
                if (cl.Name == "优惠") { cl.Width =Convert.ToInt32(w * 1.3); }
            }
        }

        private void Form_Pos_SizeChanged(object sender, EventArgs e)
        {
            setColumnWidth();
        }

        /// <summary>
        /// Minus clears the barcode box. Enter looks up the trimmed, lower-cased text, and errors
        /// from the lookup appear in a message box instead of escaping the handler.
        /// </summary>
        private void tb_tm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Subtract) { this.tb_tm.Text = string.Empty; }            
            if (e.KeyCode == Keys.Return)
            {
                string keyword = tb_tm.Text.Trim().ToLower();
                if (keyword == "") { return; }
                try
                {
                    tmEnter(keyword, e);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Looks up goods by substring match on barcode, pinyin code or item number, plus size
        /// barcode for the clothing type, newest id first. One hit is added directly. Several hits
        /// open a pick dialog. No hit tries to decode a price-embedded barcode and then offers to
        /// create the product.
        /// </summary>
        private void tmEnter(string keyword,KeyEventArgs e=null) 
        {
            // Single quotes are doubled so the keyword stays inside the SQL string literals built
            // below.
            string kw = keyword.Replace("'", "''");
            string sql_fz = "";
           if (info.zCon.mchType == "fuzhuang")
           {
               sql_fz = " or b.sizetm like '%" + kw + "%' ";
           }
            string sql = " and (a.tm like '%" + kw + "%' or a.pym like'%" + kw + "%' or a.hh like '%" + kw + "%'" + sql_fz + ")";

            sql += " order by a.id desc";
            List<zGood> list = zSqlite.getGoodsList2(sql, false);

            if (list.Count == 1)
            {
                addItem(list[0]);

            }
            else if (list.Count > 1)
            {
                Form_Pos_Find frm = new Form_Pos_Find();
                frm.Data = list;
                frm.Keyword = keyword;
                frm.ShowDialog();
                if (frm.Rt != null)
                {
                    addItem(frm.Rt);
                }
            }
            else
            {
                // ew is the length of the goods-code prefix. ss and se are the 1-based first and
                // last positions of the price digits. If any config value fails to parse, all
                // three fall back to 7, 8 and 13.
                int ew, ss, se;
                try
                {
                    ew = Convert.ToInt32(info.zCon.tmc_tm);
                    ss = Convert.ToInt32(info.zCon.tmc_price_start);
                    se = Convert.ToInt32(info.zCon.tmc_price_end);
                }
                catch (Exception)
                {
                    ew = 7;
                    ss = 8;
                    se = 13;
                }

                // Decoding needs the feature enabled ("是"), se > ss > ew > 4, and at least se
                // characters. Example with the defaults: "2123456001234" gives code "2123456" and
                // price digits "001234", so 1234 / 100 = 12.34.
                if (keyword.Length >= se && se > ss && ss > ew && ew > 4 && info.zCon.tmc_enabled == "是")
                {
                    string tm = keyword.Substring(0, ew);
                    double price = 0;
                    try
                    {
                        price = Convert.ToDouble(keyword.Substring(ss - 1, se - ss + 1)) / 100;
                    }
                    catch (Exception)
                    {
                        // A non-numeric price becomes -1. That fails the check below, and the flow
                        // falls through to the add-product prompt.
                        price = -1;
                    }
                    zGood item = zSqlite.getGoods(tm);
                    // An empty Tm is treated as "code not found".
                    if (item.Tm != "" && price >= 0)
                    {
                        // The decoded price overwrites Price, and the item is appended as its own
                        // line. This does not go through addItem, so no merging with an existing
                        // row and no stock check happen.
                        item.Price = price;
                        order.Goods.Add(item);
                        gdListRefresh();
                        tb_tm.Text = "";
                        tb_tm.Focus();
                        return;
                    }
                }


                // On OK, the add form for the merchant type opens with the keyword prefilled. If
                // that form also returns OK, lookup runs again with the form's From_tm, so the new
                // product is added.
                Form_Pos_Add frmadd = new Form_Pos_Add();
                frmadd.Info = "没有匹配到商品，是否新增此商品？";                
                frmadd.ShowDialog();
                if (frmadd.DialogResult == DialogResult.OK)
                {
                    if (info.zCon.mchType == "fuzhuang")
                    {
                        Fu_Goods_Add fm = new Fu_Goods_Add();
                        fm.From_tm = keyword;
                        fm.From_id = 1;
                        fm.ShowDialog();
                        if (fm.DialogResult == DialogResult.OK)
                        {
                            tmEnter(fm.From_tm);
                        }
                    }
                    else
                    {
                        Form_Goods_Add fm = new Form_Goods_Add();
                        fm.From_tm = keyword;
                        fm.From_id = 1;
                        fm.ShowDialog();
                        if (fm.DialogResult == DialogResult.OK)
                        {
                            tmEnter(fm.From_tm);
                        }
                    }
                   
                }
            }

            // Highlights the newest row and clears the input for the next scan.
            if (gd.Rows.Count > 0)
            {
                gd.SelectedItem = gd.Rows[gd.Rows.Count - 1];
            }
            tb_tm.Text = "";
            tb_tm.Focus();


        }

        /// <summary>
        /// A barcode already in the order raises that row's quantity by one, undone if canSale
        /// refuses. A new barcode is added only if canSale accepts it. No-barcode lines (Tm "")
        /// also match each other here.
        /// </summary>
        private void addItem(zGood item) 
        { 
            zGood zg = order.Goods.Find(delegate(zGood row) {return (row.Tm == item.Tm);});
            if (zg !=null)
            {
                zg.Sl++;
                if (!canSale(zg))
                {
                    zg.Sl--;
                }
            }
            else
            {
                if (canSale(item))
                order.Goods.Add(item);
            }   
            
            gdListRefresh();
        }

        /// <summary>
        /// The sellable quantity is stock minus the configured reserve. Example: Kc 10, reserve 2 →
        /// 8, so quantity 9 is refused with a message. The check applies only when the stock limit
        /// is switched on and the item has a barcode.
        /// </summary>
        private bool canSale(zGood item)
        {
            double kele = item.Kc - info.zCon.kc_min_sl;
            if (item.Sl > kele && info.zCon.kc_min == true && item.Tm != string.Empty)
            {
                zTool.msg("商品可销售库存为:" + kele + "！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reprices every line from its base fields, so it must run after any change to goods,
        /// quantities, discounts or the member. The discount rate starts from the item's Zk
        /// (percent). It becomes Price × rate / 100 if the item is discountable. A positive member
        /// price below that value then takes over. Example: Price 50, item Zk 100, member Zk 90 →
        /// 45; member price 40 → 40; quantity 2 → subtotal 80.
        /// </summary>
        private void gdListRefresh() 
        {
            int sel = zTool.getGdSeleted(gd);
            
            //重新计算价格；
            order.Jf = 0;
            order.Money = 0;
            double sl = 0;
            order.Html = "";
            foreach (zGood item in this.order.Goods)
            {
                //1.判断会员级别
                double zk = item.Zk;
                // The member rate replaces the item rate only when it is positive and deeper. An
                // item already at 80% stays at 80% for a 90% member.
                if (order.User.Zk > 0 && order.User.Zk < zk)//会员折扣低
                { 
                    zk = order.User.Zk;
                }

                //2.判断商品折扣
                double d = item.Price;
                if (item.Dz == "是")
                {
                    d = item.Price * zk /100;
                }
                if (d < item.Price) {
                    item.Price_now = Math.Round(d,info.zCon.cash_price_round);
                    item.Yh = "折扣:" + Math.Round(zk, 2) + "%";
                } else { item.Price_now = item.Price; item.Yh = "-";}

                //4.判断价格是否是会员价
                double p_vip = item.Price_vip;
                // The member price is compared with the unrounded discounted price d and needs a
                // selected member.
                if (order.User.Userid != string.Empty && p_vip > 0 && p_vip < d)
                {
                    item.Price_now = Math.Round(p_vip,info.zCon.cash_price_round);
                    item.Yh = "会员价:" + item.Price_vip + "";
                }
                // Subtotals round to cash_price_round decimals. The order total is rounded again
                // below to cash_price_round_zj decimals.
                item.Price_all = Math.Round(item.Price_now * item.Sl, info.zCon.cash_price_round);
                order.Money += item.Price_all;

                // Points accrue only on items marked "是" for member types that allow points. Each
                // line earns subtotal ÷ the item's own rate if set, otherwise ÷ the global Jf
                // rate. Example: subtotal 80 with global rate 10 → 8 points.
                if (item.Jf == "是" && order.User.Utype.Jfyes == true)
                {
                    if (item.Jfforgood > 0)
                    {
                        order.Jf += item.Price_all / item.Jfforgood;
                    }
                    else
                    {
                        order.Jf += item.Price_all / info.zCon.Jf;
                    }
                }
                sl += item.Sl;
            }

            order.Jf = Math.Round(order.Jf, 2);
            order.Money =Math.Round(order.Money,info.zCon.cash_price_round_zj);

            this.duiLab_money.Text = "¥ " + order.Money.ToString("0.00");
            // The total goes to zTool.sendCOM with one decimal.
            zTool.sendCOM(order.Money.ToString("0.0"), 2);

            if (order.User.Userid != string.Empty)
            {
                lab_sl.Text = "共计 " + sl + " 件商品, 积分 " + order.Jf.ToString() + " 分";
            }
            else
            {
                lab_sl.Text = "共计 " + sl + " 件商品";
            }

            // Old inner items are cleared before DataBind so rows are not duplicated.
            gd.InnerListBox.Items.Clear();
            gd.DataBind();
           
            //加一个空白标签，让表格滚动与表头对齐
            DSkin.DirectUI.DuiLabel dx = new DSkin.DirectUI.DuiLabel();
            dx.Height = gd.RowHeight;
            dx.Width = gd.RowHeight;
            gd.InnerListBox.Items.Add(dx);
            gd.InnerListBox.Value = 1;

            // The newest row is selected, and edit and del act on that selected row.
            if (gd.Rows.Count > 0)
            {               
                gd.SelectedItem = gd.Rows[gd.Rows.Count - 1];
            }
            tb_tm.Focus();//恢复输入焦点。
        }

        private void gd_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
        
        }

        /// <summary>
        /// Clicking the grid hands focus back to the barcode box so scanning can continue.
        /// </summary>
        private void gd_Click(object sender, EventArgs e)
        {
            tb_tm.Focus();
        }

        /// <summary>
        /// Enter adds a line with only a price. Any integer above 6900000000000 is treated as a
        /// barcode and sent to tmEnter instead.
        /// </summary>
        private void tb_wm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string m = tb_wm.Text.Trim();
                long lm = 6900000000000;
                try
                {
                    if (Convert.ToInt64(m) > lm)
                    {
                        tmEnter(m); tb_wm.Text = ""; return;
                    }
                }
                catch (Exception)
                {

                }

                // The line has an empty barcode, so canSale never limits it. It is discountable,
                // and its point eligibility comes from the Jf_Wuma setting.
                zGood item = new zGood();
                item.Dz = "是";
                item.Jf = zTool.YesOrNo(info.zCon.Jf_Wuma);
                item.Tm = "";
                item.Title = "无码商品";

                try
                {
                    // If the price text does not convert, the message is shown and no line is
                    // added.
                    item.Price = zTool.ConvertToDouble(tb_wm.Text.Trim());
                    order.Goods.Add(item);
                    gdListRefresh();
                }
                catch (Exception)
                {
                    zTool.msg("输入价格不合法？");
                }

                if (gd.Rows.Count > 0)
                {
                    gd.SelectedItem = gd.Rows[gd.Rows.Count - 1];
                }

                tb_wm.Text = "";
                tb_wm.Focus();//恢复输入焦点。
            }
        }

        private void tb_wm_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e);
        }

        private void tb_hy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These characters are swallowed because their keys are shortcuts on this form (space
            // settles, / discounts, + edits quantity).
            if (e.KeyChar==' '|| e.KeyChar =='*' || e.KeyChar == '/' || e.KeyChar == '+' || e.KeyChar == '=' || e.KeyChar == '\\' || e.KeyChar == '、')
            {
                e.Handled = true;
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            del();
        }

        /// <summary>
        /// Removes the goods entry at the index of the first selected grid row. This relies on the
        /// grid rows following order.Goods order, since gd is bound to that list.
        /// </summary>
        private void del()
        {
            //删除选中
            for (int i = 0; i < gd.Rows.Count; i++)
            {
                if (gd.Rows[i].IsSelected == true)
                {
                    order.Goods.RemoveAt(i);
                    break;
                }
            }
            gdListRefresh();
            
            //检查会员是否可以退出
            if (order.Goods.Count < 1)
            {               
                zUser user = order.User;
                if (order.User.Userid != string.Empty)
                {
                    Form_User_Msg frm = new Form_User_Msg();
                    frm.Info = "您清空了购物车，是否退出会员【"+order.User.Name+"】";
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        newOrder();
                        setVip(user);//保存当前会员
                    }
                    else 
                    {
                        newOrder();
                    }
                }
                else
                {
                    newOrder();
                }
            }
            else
            {
                gd.SelectedItem = gd.Rows[gd.Rows.Count - 1];
            }            
            
            tb_tm.Focus();//恢复输入焦点。
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            del();
        }

        /// <summary>
        /// Enter looks up a member by substring of id, name or phone. Any integer above
        /// 6900000000000 is routed to goods lookup instead. An empty box switches to guest.
        /// </summary>
        private void tb_hy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string keyword = tb_hy.Text.Trim();

                long hy = 6900000000000;
                try
                {
                    if (Convert.ToInt64(keyword) > hy)
                    {
                        tmEnter(keyword); tb_hy.Text=""; return;
                    }
                }
                catch (Exception)
                {
                   
                }

                if (keyword == "") { setVip(new zUser()); this.tb_tm.Focus(); }
                else
                {
                    string kw = keyword.Replace("'", "''");
                    string sql = "select * from user where (userid like '%" + kw + "%' or name like '%" + kw + "%' or phone like'%" + kw + "%')";
                    List<zUser> list = zSqlite.getUserList(sql);
                    if (list.Count == 1)
                    {
                        setVip(list[0]);
                        this.tb_tm.Focus();
                    }
                    else if (list.Count == 0)
                    {
                        setVip(new zUser());
                        zTool.msg("没有找到会员，请重新输入!");
                    }
                    else if (list.Count >= 1)
                    {
                        Form_User_Find frm = new Form_User_Find();
                        frm.Data = list;
                        frm.Keyword = keyword;
                        frm.ShowDialog();
                        if (frm.Rt != null)
                        {
                            setVip(frm.Rt);
                            this.tb_tm.Focus();
                        }
                    }
                }

                // Runs whenever the current user has a password, including a user kept from before
                // after a cancelled pick. A wrong entry drops back to guest.
                if (order.User.Pass != "")
                {
                    Form_Pos_Cash_Pass frm = new Form_Pos_Cash_Pass();
                    frm.ShowDialog();
                    if (frm.Pass != order.User.Pass)
                    {
                        zTool.msg("会员密码错误！");
                        setVip(new zUser());
                    }                    
                }

                // Prices are recomputed so member discounts and member prices apply at once.
                gdListRefresh();
            }
        }

        /// <summary>
        /// Stores the user on the current order and fills the panel. An empty Userid shows the
        /// guest values.
        /// </summary>
        private void setVip(zUser user)
        {
            order.User = user;
            if (user.Userid != string.Empty)
            {
                tb_hy.Text = user.Userid;
                lab_vip_name.Text = user.Name;
                lab_vip_ye.Text = Math.Round(user.Ye,2).ToString();
                lab_vip_jf.Text = Math.Round(user.Jf,1).ToString();
            }
            else
            {
                tb_hy.Text = "";
                lab_vip_name.Text = "来宾";
                lab_vip_ye.Text = "0";
                lab_vip_jf.Text = "0";
            }

            // Birthday is matched by the "-MM-dd" of today appearing anywhere in the string, so a
            // "yyyy-MM-dd" birthday matches in any year.
            string now = DateTime.Now.ToString("-MM-dd");
            if (user.Birthday.Contains(now) == true)
            {
                zTool.msg("今天是会员“" + user.Name + "”的生日!");
            }
        }

        private void btn_sk_Click(object sender, EventArgs e)
        {
            cash();
        }


        /// <summary>
        /// A new order id is stamped and the seller is read from the drop-down text before the
        /// payment dialog. If the dialog is cancelled, the new id stays.
        /// </summary>
        private void cash() 
        {
            tb_tm.Focus(); 
            order.OrderId = DateTime.Now.ToString("yyyyMMddHHmmssfff");
           order.Seller= zSqlite.getSeller(this.cb_seller.Text);
            lab_orderid.Text = "单号：" + order.OrderId;
            if (order.Goods.Count > 0)
            {
                Form_Pos_Cash frm = new Form_Pos_Cash();
                frm.Order = order;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The paid order object itself becomes lastOrder before newOrder replaces the
                    // current one. The summary is written after newOrder so it overrides the "0
                    // items" text newOrder sets.
                    lastOrder = order;
                    newOrder();
                    lab_sl.Text = "上单总计：" + frm.Order.Money.ToString() + "元  收款：" + frm.Order.Shoukuan.ToString() + "元  找零：" + frm.Order.Zhaoling.ToString() + "元";
                }
            }
            else
            {
                zTool.msg("请先添加商品再结算！");
            }
        }

        private void tb_tm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' || e.KeyChar == '*' || e.KeyChar == '/' || e.KeyChar == '+' || e.KeyChar == '=' || e.KeyChar == '\\' || e.KeyChar == '、')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies one discount rate to the whole order. The dialog receives the undiscounted
        /// total, the sum of Price × quantity. A returned Zk of 0 or more is written to every
        /// discountable line. A negative Zk changes nothing.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (this.order.Goods.Count <= 0)
            {
                zTool.msg("请先添加商品再打折！");
                tb_tm.Focus();
                return;
            }
            //打折
            Form_Pos_Dz frm = new Form_Pos_Dz();
            //原价计算
            double price = 0;
            foreach (zGood item in order.Goods)
            {
                price += zTool.ConvertToDouble(item.Price) * item.Sl;
            }
            frm.Price = price;
            frm.ShowDialog();
            if (frm.Zk >= 0)
            {
                foreach (zGood item in order.Goods)
                {
                    if (item.Dz == "是")
                    {
                        item.Zk = frm.Zk;
                    }
                }
                gdListRefresh();
            }
            tb_tm.Focus();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            edit(1);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            edit(2);
        }

        /// <summary>
        /// type 1 edits the selected line's quantity, and type 2 edits its discount. The dialog
        /// result is not checked, so its fields are read however it closes.
        /// </summary>
        private void edit(int type) 
        {
            int sel = zTool.getGdSeleted(gd);
            if (sel >= 0)
            {
                if (type == 2 && order.Goods[sel].Dz != "是")
                {
                    zTool.msg("商品不允许打折！");
                    return;
                }

                Form_Pos_Edit frm2 = new Form_Pos_Edit();
                frm2.Price = order.Goods[sel].Price;
                frm2.Price_now = order.Goods[sel].Price_now;
                frm2.Sl = order.Goods[sel].Sl;
                frm2.Zk = order.Goods[sel].Zk;
                frm2.Dz = order.Goods[sel].Dz;                
                frm2.D = type;
                frm2.ShowDialog();
              
                // The new quantity is kept only if canSale accepts it. Otherwise the previous
                // quantity is restored.
                double sl=order.Goods[sel].Sl;
                order.Goods[sel].Sl = frm2.Sl;
                if(!canSale(order.Goods[sel])){
                    order.Goods[sel].Sl =sl;
                }

                // A changed price is stored as a rate: Zk = new price / Price × 100, e.g. 80 / 100
                // → 80. gdListRefresh rebuilds Price_now from that rate and rounds it.
                if (order.Goods[sel].Dz == "是" && frm2.Price_now != order.Goods[sel].Price_now)
                {
                    order.Goods[sel].Price_now = frm2.Price_now;
                    order.Goods[sel].Zk = frm2.Price_now / frm2.Price * 100;
                }
                
                gdListRefresh();
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            newOrder();
        }

        private void gd_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            edit(1);
        }

        private void gd_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void tb_hy_MouseClick(object sender, MouseEventArgs e)
        {
            selectText( (DSkinTextBox)sender);
        }

        /// <summary>
        /// Parking needs at least one line. On OK, the note, member id and a timestamp go on the
        /// order before it joins orderList and a new order starts.
        /// </summary>
        private void btn_Gd_Click(object sender, EventArgs e)
        {
            if (this.order.Goods.Count <= 0)
            {
                zTool.msg("请先添加商品！");
                tb_tm.Focus();
                return;
            }

            Form_Pos_Gd frm = new Form_Pos_Gd();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                //挂单并清空订单表
                order.Bz = frm.Bz;
                order.UserId = order.User.Userid;
                order.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                orderList.Add(order);
                newOrder();
            }
            tb_tm.Focus();            
        }

        /// <summary>
        /// The dialog may change the list, so the returned list replaces orderList. A chosen order
        /// becomes current, and gdListRefresh restores the totals that newOrder reset to zero.
        /// </summary>
        private void btn_Qd_Click(object sender, EventArgs e)
        {
            Form_Pos_Qd frm = new Form_Pos_Qd();
            frm.Data = orderList;
            frm.ShowDialog();
            orderList = frm.Data;
            if(frm.Order !=null)
            {
                newOrder(frm.Order);
                gdListRefresh();
            }

            tb_tm.Focus();
        }

        /// <summary>
        /// If a form named "Form_Main" is open, it is maximised and this window minimised.
        /// Otherwise a back-office login runs, and the main form opens non-modally only on success.
        /// The cashier label is refreshed afterwards.
        /// </summary>
        private void duiBtn1_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            bool isOpen = false;
            FormCollection forms = Application.OpenForms;
            foreach (Form f in forms)
            {
                if (f.Name == "Form_Main")
                {
                    isOpen = true;
                    f.WindowState = FormWindowState.Maximized;
                    this.WindowState = FormWindowState.Minimized;
                    break;
                }
            }

            if (isOpen == false)
            {
                Form_Login frm_log = new Form_Login();
                frm_log.LoginType = "后台管理";
                frm_log.ShowDialog();
                if (frm_log.DialogResult == DialogResult.OK && frm_log.LoginType == "后台管理")
                {
                    Form_Main frm = new Form_Main();
                    frm.Show();
                }
                showCashier();
            }
        }

        /// <summary>
        /// A member is applied only if the add dialog returns a user id. The member is reloaded
        /// from the database, then prices are recomputed.
        /// </summary>
        private void duiBtn2_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            //新增会员
            Form_User_Add frm = new Form_User_Add();
                frm.ShowDialog();
                if (frm.newUser.Userid != "")
                {
                    setVip(zSqlite.getUser(frm.newUser.Userid));
                    gdListRefresh();
                }
        }

        private void duiBtn3_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            //账单
            Form_Pos_SaleList frm = new Form_Pos_SaleList();
            frm.ShowDialog();
        }

        private void duiBtn4_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            //说明
            Form_Pos_Help frm = new Form_Pos_Help();
            frm.ShowDialog();
        }

        private void duiBtn5_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            //设置
            Form_Pos_Setting frm = new Form_Pos_Setting();
            frm.ShowDialog();
        }

        /// <summary>
        /// After viewing, the member is re-read from the database so balance and points on the
        /// panel are current.
        /// </summary>
        private void btn_hy_Click(object sender, EventArgs e)
        {
            if (order.User.Userid != "")
            {
                Form_User2 frm = new Form_User2();
                frm.User = order.User;                
                frm.ShowDialog();
                order.User = zSqlite.getUser(order.User.Userid);
                setVip(order.User);
            }
            else
            {
                zTool.msg("请先选择一个会员");
            }
        }

        /// <summary>
        /// After recharging, the member is re-read from the database so the panel shows the new
        /// balance.
        /// </summary>
        private void btn_zc_Click(object sender, EventArgs e)
        {
            if (order.User.Userid != "")
            {
                Form_User_Recharge frm = new Form_User_Recharge();
                frm.User = order.User;                
                frm.ShowDialog();
                order.User = zSqlite.getUser(order.User.Userid);
                setVip(order.User);
            }
            else
            {
                zTool.msg("请先选择一个会员");
            }
        }

        /// <summary>
        /// Redemption needs a selected member with positive points. The member is re-read
        /// afterwards.
        /// </summary>
        private void btn_dh_Click(object sender, EventArgs e)
        {
            if (order.User.Userid != "")
            {
                if (order.User.Jf <= 0)
                {
                    zTool.msg("当前会员没有积分！");
                    return;
                }

                Form_User_Dh frm = new Form_User_Dh();
                frm.User =  order.User;
                frm.ShowDialog();
                order.User = zSqlite.getUser(order.User.Userid);
                setVip(order.User);
            }
            else
            {
                zTool.msg("请先选择一个会员");
            }
        }

        private void pn2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            newOrder();
        }

        /// <summary>
        /// Prints lastOrder with the QR image resource. F4 triggers this too.
        /// </summary>
        private void btn_printLastOrder_Click(object sender, EventArgs e)
        {
            zPrint zp = new zPrint(null);
            Image img = Properties.Resources.qrcode;
                        
             zp.printOrder(lastOrder, img, false,"sale");

            tb_tm.Focus();
        }

        /// <summary>
        /// The config string is saved each time the form closes.
        /// </summary>
        private void Form_Pos_FormClosing(object sender, FormClosingEventArgs e)
        {
            zSqlite.saveConfig(info.zCon.Str);            
        }

        private void lab_cashier_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs only while no shop id is configured. Here the main form opens modally after a
        /// back-office login.
        /// </summary>
        private void lab_shopid_Click(object sender, EventArgs e)
        {
            if (info.zCon.shopId == "")
            {
                Form_Login frm_log = new Form_Login();
                frm_log.LoginType = "后台管理";
                frm_log.ShowDialog();
                if (frm_log.DialogResult == DialogResult.OK && frm_log.LoginType == "后台管理")
                {
                    Form_Main frm = new Form_Main();
                    frm.ShowDialog();
                }
                showCashier();
            }
        }


        /// <summary>
        /// The designer starts the timer at 60000 ms. The first tick switches to 3600 × 1000 ms, so
        /// the first backup runs one minute after start and later ones hourly.
        /// </summary>
        private void timer_backup_Tick(object sender, EventArgs e)
        {
            timer_backup.Interval = 3600   * 1000;
            zTool.autoBackupData();
        }

        /// <summary>
        /// Reloads the seller list once the form is visible, after the load done by newOrder during
        /// Load.
        /// </summary>
        private void Form_Pos_Shown(object sender, EventArgs e)
        {
            loadSellerList();
        }

        private void Form_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
