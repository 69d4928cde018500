/*
 * Shows recent sales orders in the left grid `gd` and the goods of the selected order in the right
 * grid `gd2`, and lets the cashier print an order or return some of its goods. On load,
 * `setGridList` fills the shared `data` list from `zSqlite.findOrderList`, binds it, selects the
 * first row and calls `setGoodsList(0)`. Later row changes call `setGoodsList` again. Clicking a
 * goods row stores a pending return quantity in that item's `Refund`, and `btn_reback_Click` then
 * applies every marked quantity to the database, member balance and points. Every handler turns
 * the selected `gd` row index straight into an index into `data`, so the two must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ixvotra.data;
using ixvotra.tool;

namespace ixvotra
{
    public partial class Form_Pos_SaleList : MyForm
    {
        /// <summary>
        /// Single helper used for every query and write in this form: orders, goods, members,
        /// refunds, stock, balance and points.
        /// </summary>
        SqlHepler zSqlite = new SqlHepler();

        /// <summary>
        /// Orders currently bound to `gd`, indexed by `gd`'s selected row. Goods lists are loaded
        /// into these objects lazily, and return marks are kept on them, so both are lost whenever
        /// `setGridList` replaces this list.
        /// </summary>
        List<zOrder> data = new List<zOrder>();

        /// <summary>
        /// Set before the form loads. A non-empty value makes Load search by this keyword instead
        /// of listing by date range.
        /// </summary>
        public string FindOrder
        {
            get { return findOrder; }
            set { findOrder = value; }
        }
        /// <summary>
        /// Load compares against "", so null would also take the keyword branch.
        /// </summary>
        string findOrder = "";

        public Form_Pos_SaleList()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// With no keyword, combo index 1 is used; in the designer that item is 近三天 with Tag "3".
        /// Only that branch is wrapped in try/catch, so an error in the keyword branch is not
        /// caught here.
        /// </summary>
        private void Form_Pos_Qd_Load(object sender, EventArgs e)
        {
            if (findOrder == "")
            {
                try
                {
                    setGridList(1);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
             }
             else
                setGridList(findOrder); 

             tb_tm.Text = "";
             tb_tm.Focus();
        }

        /// <summary>
        /// 绑定商品列表
        /// </summary>
        void setGoodsList(int i)
        {

            // Rebuilds `gd2` columns, then fills the labels, note and goods of `data[i]`. If `i`
            // is out of range, only the columns are reset and the previous labels and rows stay.
            gd2.InnerListBox.Borders.AllColor = info.Color_Z;

            gd2.ColumnHeaderBrush = bh2;
            gd2.ColumnHeaderHoverBrush = bh2;
            gd2.ColumnHeaderPressBrush = bh2;

            gd2.Columns.Clear();


            // The "fuzhuang" layout adds size and colour columns. Each DataPropertyName must match
            // a property of the goods objects, or the cell stays empty.
            if (info.zCon.mchType == "fuzhuang")
            {
                DSkin.Controls.DSkinGridListColumn c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "条码";
                c0.Width = 100;
                c0.DataPropertyName = "Tm";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "商品名";
                c0.Width = 120;
                c0.DataPropertyName = "Title";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "尺码";
                c0.Width = 60;
                c0.DataPropertyName = "SizeStr";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "颜色";
                c0.Width = 60;
                c0.DataPropertyName = "ColorStr";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "售价";
                c0.Width = 80;
                c0.DataPropertyName = "Price";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "折扣价";
                c0.Width = 80;
                c0.DataPropertyName = "Price_now";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "折扣";
                c0.Width = 80;
                c0.DataPropertyName = "ZkString";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "数量";
                c0.Width = 80;
                c0.DataPropertyName = "Sl";
                gd2.Columns.Add(c0);
            }
            else
            {
                DSkin.Controls.DSkinGridListColumn c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "商品名";
                c0.Width = 200;
                c0.DataPropertyName = "Title";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "条码";
                c0.Width = 120;
                c0.DataPropertyName = "Tm";
                gd2.Columns.Add(c0);

                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "售价";
                c0.Width = 100;
                c0.DataPropertyName = "Price";
                gd2.Columns.Add(c0);
                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "折扣价";
                c0.Width = 100;
                c0.DataPropertyName = "Price_now";  
                gd2.Columns.Add(c0);

                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "折扣";
                c0.Width = 80;
                c0.DataPropertyName = "ZkString";
                gd2.Columns.Add(c0);

                c0 = new DSkin.Controls.DSkinGridListColumn();
                c0.Name = "数量";
                c0.Width = 80;
                c0.DataPropertyName = "Sl";
                gd2.Columns.Add(c0);
            }

            if (i >= 0 && data.Count > i)
            {
                // Member details are read from the database on every display, and the result
                // overwrites `User`. `btn_reback_Click` later reads `User` for balance refunds and
                // the points flag.
                if (data[i].UserId != null && data[i].UserId != "")
                {
                    data[i].User = zSqlite.getUser(data[i].UserId);

                    lab_name.Text = "会员：" + data[i].User.Name;
                    lab_userid.Text = "卡号：" + data[i].User.Userid;
                    lab_phone.Text = "电话：" + data[i].User.Phone;
                }
                else
                {
                    lab_name.Text = "会员：";
                    lab_userid.Text = "卡号：";
                    lab_phone.Text = "电话：";
                }

                lab_money.Text = "总额：" + data[i].Money;
                lab_paymethod.Text = "支付：" + data[i].PayMethod;

                tb_bz.Text = data[i].Bz;

                // Goods are fetched only while the list is empty, so once loaded the same objects
                // are kept. This is what lets the `Refund` marks set in `gd2_ItemClick` survive
                // this redisplay.
                if (data[i].Goods.Count <= 0)
                {
                    data[i].Goods = zSqlite.getOrderDetail(data[i].OrderId);
                }

                // Rebinding recreates the rows, so the red return labels added below are rebuilt
                // from the `Refund` values each time.
                gd2.DataSource = data[i].Goods;
                gd2.DataBind();

                // An order-level `Refund` above zero is set only after a completed return, so the
                // return button is hidden for such orders.
                if (data[i].Refund > 0)
                    btn_reback.Visible = false;
                else
                    btn_reback.Visible = true;


                double zsl = 0;
                double jf = 0;

                // Expects `InnerListBox.Items` to hold one item per goods entry, in the same
                // order, right after DataBind.
                for (var eI = 0; eI < data[i].Goods.Count; eI++)
                {
                    DSkin.DirectUI.DuiBaseControl item = gd2.InnerListBox.Items[eI];

                    if (data[i].Goods[eI].Refund > 0)
                    {
                        DSkin.DirectUI.DuiLabel l = new DSkin.DirectUI.DuiLabel();
                        // The return-quantity label is placed inside the row, 50 px from the
                        // grid's right edge.
                        l.Left = gd2.Width - 50;
                        l.Top = 19;
                        l.AutoSize = true;
                        l.Text = "退(" + data[i].Goods[eI].Refund + ")";
                        l.ForeColor = Color.Red;
                        item.Controls.Add(l);
                    }

                    item.Borders.BottomColor = info.Color_Z2;
                    item.Borders.BottomWidth = 1;

                    // The item count includes quantities that are marked for return.
                    zsl = zsl + data[i].Goods[eI].Sl;

                    // Goods with a barcode take their points flag and per-item divisor from the
                    // goods table. Goods without a barcode use the configured `Jf_Wuma` flag and
                    // keep their existing `Jfforgood`.
                    if (data[i].Goods[eI].Tm != "")
                    {
                        zGood good = zSqlite.getGoods(data[i].Goods[eI].Tm);
                        data[i].Goods[eI].Jf = good.Jf;
                        data[i].Goods[eI].Jfforgood = good.Jfforgood;
                    }
                    else
                        data[i].Goods[eI].Jf = tool.zTool.YesOrNo(info.zCon.Jf_Wuma);

                    //退货不能计算积分              
                    if (data[i].UserId != "")
                        if (data[i].Goods[eI].Jf == "是")
                            if (data[i].Goods[eI].Refund <= 0)
                            {
                                // Example: Sl 2 and Price_now 50 with Jfforgood 10 earn 2*50/10 =
                                // 10 points. With Jfforgood 0, the shop-wide `info.zCon.Jf`
                                // divisor is used instead.
                                if (data[i].Goods[eI].Jfforgood > 0)
                                    jf += data[i].Goods[eI].Sl * Convert.ToDouble(data[i].Goods[eI].Price_now) / data[i].Goods[eI].Jfforgood;
                                else
                                    jf += data[i].Goods[eI].Sl * Convert.ToDouble(data[i].Goods[eI].Price_now) / info.zCon.Jf; 
                            }
                }

                // Recomputed on every display, so after a return the order's points leave out the
                // returned goods.
                data[i].Jf = Math.Round(jf, 2);

                lab_zs.Text = "件数：" + zsl;

            }

            // Focus goes back to the search box so the next keyword can be typed at once.
            tb_tm.Text = "";
            tb_tm.Focus();
        }

        /// <summary>
        /// 绑定数据网格
        /// </summary>
        void setGridList(int cb_index, string keyword = "")
        {
            // Rebuilds the order columns, reads the day count from the Tag of the combo item at
            // `cb_index`, queries and binds orders, then selects the first one and shows the
            // total.
            gd.ColumnHeaderBrush = bh1;
            gd.ColumnHeaderHoverBrush = bh2;
            gd.ColumnHeaderPressBrush = bh2;
            gd.Columns.Clear();
            
            Font fontV1 = new Font("", 10,
           FontStyle.Regular);

            DSkin.Controls.DSkinGridListColumn c = new DSkin.Controls.DSkinGridListColumn();
            c.Name = "订单号";
            // The two columns fill the grid width less one pixel. For example, a 280 px grid gets
            // 180 + 99.
            c.Width = gd.Width - 100;
            c.DataPropertyName = "OrderId";
            gd.Columns.Add(c);

            c = new DSkin.Controls.DSkinGridListColumn();
            c.Name = "金额";
            c.Width = 99;
            c.DataPropertyName = "Money";
            gd.Columns.Add(c);

            // Example: index 2 is 近七天 with Tag "7", so day becomes 7; index 3 gives 30.
            int day = Convert.ToInt32(cb_indays.Items[cb_index].Tag);

            data = zSqlite.findOrderList(day, keyword);
            gd.DataSource = data;



            // Money cells are styled after the DataSource assignment because the rows exist only
            // then.
            foreach (var item in gd.Rows)
            {
                item.Cells[1].ForeColor = Color.Red;
                item.Cells[1].Font = fontV1;

            }

            gd.Focus();

            // Keeps the combo in step with the range just used, since the search button reads
            // SelectedIndex.
            cb_indays.SelectedIndex = cb_index;

            if (data.Count > 0)
            {
                gd.SelectedItem = gd.Rows[0];

                setGoodsList(0);

                double d = 0;

                // Sums Money over all listed orders. Example: 12.5 + 30 shows "总计：42.50".
                foreach (zOrder da in data)
                {
                    d += da.Money;
                }

                lab_zj.Text = "总计：" + d.ToString("0.00");
            }
            else
            {
                // With no orders the goods rows are cleared, but the member and amount labels keep
                // their previous text.
                gd2.Rows.Clear();
                lab_zj.Text = "总计：0.00";
            }


            tb_tm.Text = "";
            tb_tm.Focus();
        }

        /// <summary>
        /// Keyword-only variant used by Load when FindOrder is set. It passes 0 as the day argument
        /// and resets the combo to index 0; otherwise it matches the overload above.
        /// </summary>
        void setGridList(string keyword = "")
        {
            gd.ColumnHeaderBrush = bh1;
            gd.ColumnHeaderHoverBrush = bh2;
            gd.ColumnHeaderPressBrush = bh2;
            gd.Columns.Clear();

            Font fontV1 = new Font(Font.SystemFontName, 10,
                FontStyle.Regular);

            DSkin.Controls.DSkinGridListColumn c = new DSkin.Controls.DSkinGridListColumn();
            c.Name = "订单号";
            c.Width = gd.Width - 100;
            c.DataPropertyName = "OrderId";
            gd.Columns.Add(c);

            c = new DSkin.Controls.DSkinGridListColumn();
            c.Name = "金额";
            c.Width = 99;
            c.DataPropertyName = "Money";
            gd.Columns.Add(c);

            data = zSqlite.findOrderList(0, keyword);
            gd.DataSource = data;

            foreach (var item in gd.Rows)
            {
                item.Cells[1].ForeColor = Color.Red;
                item.Cells[1].Font = fontV1;

            }

            gd.Focus();

            cb_indays.SelectedIndex = 0;

            if (data.Count > 0)
            {
                gd.SelectedItem = gd.Rows[0];

                setGoodsList(0);

                double d = 0;

                foreach (zOrder da in data)
                {
                    d += da.Money;
                }

                lab_zj.Text = "总计：" + d.ToString("0.00");
            }
            else
            {
                gd2.Rows.Clear();
                lab_zj.Text = "总计：0.00";
            }


            tb_tm.Text = "";
            tb_tm.Focus();
        }

        /// <summary>
        /// Searches within the currently selected range using the trimmed text. Enter in `tb_tm`
        /// also comes here.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            setGridList(cb_indays.SelectedIndex, tb_tm.Text.Trim());
        }

        private void gd_SelectedItemChanged(object sender, 
            DSkin.Controls.DSkinGridListEventArgs e)
        {
           // A negative index is ignored by `setGoodsList`'s range check.
           int i = tool.zTool.getGdSeleted(gd);
           setGoodsList(i);

        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            int i = tool.zTool.getGdSeleted(gd);
            if (i >= 0)
            {
                zPrint p = new zPrint(null);
                // Prints the selected order with the bundled QR code image, in "sale" mode.
                p.printOrder(data[i],Properties.Resources.qrcode, false,"sale");
            }
            else
                tool.zTool.msg("请先选中一个订单！", false);
        }

        private void btn_reback_Click(object sender, EventArgs e)
        {
            int i = tool.zTool.getGdSeleted(gd);

            if (i < 0)
            {
                tool.zTool.msg("请先选中一个订单！");
                return;
            }

            // Sums the pending return quantities set through `gd2_ItemClick`. Zero means nothing
            // is marked.
            double refund = 0;

            foreach (zGood gb in data[i].Goods)
            {
                refund += gb.Refund;
            }

            if (refund > 0)
            {
                if (tool.zTool.msg("确定退货标记商品？"))
                {
                    double money = 0; double jf = 0;
                    foreach (zGood g in data[i].Goods)
                    {
                        if (g.Refund > 0)
                        {
                            // Example: Refund 2 at Price_now 19.9 adds 39.8, which is later
                            // rounded to `cash_price_round_zj` decimals.
                            money += g.Refund * g.Price_now;
                            // Each marked goods row is written to the database. Stock is put back
                            // only for goods with a barcode.
                            zSqlite.refundSale(g.Id, g.Refund, g.Tm);

                            //退积分，退的商品不能是赠送的,在用户的类型为 积分的情况下
                            if (g.Jf == "是")
                                if (data[i].UserId != "" && data[i].User.Utype.Jfyes)
                                {
                                    if (g.Jfforgood > 0)
                                        jf += g.Refund * g.Price_now / g.Jfforgood;
                                    else
                                        jf += g.Refund * g.Price_now / info.zCon.Jf;
                                }

                            if (g.Tm != "")
                                zSqlite.editKc(g.Tm, g.Refund); 
                        }
                    }
                    jf = Math.Round(jf, 2);
                    money = Math.Round(money, info.zCon.cash_price_round_zj);

                    string msg = "";
                    //退余额
                    if (data[i].PayMethod == "余额支付")
                    {
                        zSqlite.editBalance(data[i].User.Userid, money, 0, "退货", data[i].OrderId, "");
                        msg = "退款完成，已退回余额：" + money + "元";
                    }
                    else
                    {
                        msg = "退款完成，请退现：" + money + "元";

                        tool.PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
                    }

                    if (jf > 0)
                    {
                        msg += "，已扣除积分：" + jf;
                        // The deduction is passed as a negative amount.
                        zSqlite.editJf(data[i].UserId, -jf, "退货", data[i].OrderId, "退货");
                    }

                    // Stores the total returned quantity, not the money. From now on
                    // `setGoodsList` hides the return button and `gd2_ItemClick` refuses new marks
                    // for this order.
                    data[i].Refund = refund;

                    tool.zTool.msg(msg);

                    // Redisplays before printing so that `data[i].Jf` is recomputed without the
                    // returned goods.
                    setGoodsList(i);
                  

                    if (info.zCon.print_enable == "是")
                    {
                        zPrint p = new zPrint(null);
                        p.printOrder(data[i], null, false, "refund");
                    }
                }
            }
            else
                tool.zTool.msg("请选择退货商品和数量！");
        }

        private void gd2_ItemClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            int i = tool.zTool.getGdSeleted(gd);
            // The selected `gd2` row index is used as the index into this order's Goods.
            int j = tool.zTool.getGdSeleted(gd2);

            if (i >= 0 && j >= 0)
            {
                if (data[i].Refund <= 0)
                {

                    // Works as a toggle. An unmarked item opens the quantity dialog preset to the
                    // sold quantity, and OK stores the chosen amount as `Refund`. A marked item is
                    // cleared by clicking it again.
                    if (data[i].Goods[j].Refund <= 0)
                    {
                        Form_Pos_Refound f2 = new Form_Pos_Refound();
                        f2.Sl = data[i].Goods[j].Sl;
                        f2.ShowDialog();
                        if (f2.DialogResult == DialogResult.OK)
                        {
                            data[i].Goods[j].Refund = f2.Sl;

                            // A zero quantity leaves the item unmarked and the grid is not
                            // redrawn.
                            if (f2.Sl > 0)
                            {
                                setGoodsList(i);
                            }
                        }

                    }
                    else
                    {
                        data[i].Goods[j].Refund = 0;
                        setGoodsList(i);
                    }
                }
                else
                {
                    tool.zTool.msg("退货单据无法再退货！");
                }

            }
        }

        private void Form_Pos_SaleList_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is set on the form, Escape closes it even while a child control
            // has focus.
            if (e.KeyCode== Keys.Escape)
                Close();
        }

        private void tb_tm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btn_search_Click(null,null);
            }
        }

        private void btn_wxpay_Click(object sender, EventArgs e)
        {
            // Opens the payment list modally. The designer hides this button.
            Form_Pos_WxPayList f = new Form_Pos_WxPayList();
            f.ShowDialog();
        }

        private void btn_webPayList_Click(object sender, EventArgs e)
        {
            // Opens the same payment list form as `btn_wxpay_Click`. The designer also hides this
            // button.
            Form_Pos_WxPayList f = new Form_Pos_WxPayList();
            f.ShowDialog();
        }
    }
}
