/*
 * Settles payment for one order. Load fills the amount-due label and picks a default pay method.
 * setPayMethod resizes the cash box and fills the balance box for that method, and the shared
 * TextChanged handler keeps the change box and the balance limit in step as the user types. cash()
 * checks the three amounts and then, in order, writes the balance, points, order, sale rows and
 * stock through zSqlite, opens the drawer, prints and closes with OK. The order field and the
 * info.cashing flag, set in Load and cleared on closing, are the state shared across these
 * handlers.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using ixvotra.Properties;
using ixvotra.tool;
using ixvotra.data;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
    public partial class Form_Pos_Cash : MyForm
    {
        zConfig con = new zConfig();
        /// <summary>
        /// The order being settled; a caller can replace it through Order before showing the form,
        /// and Load reads its Money and User, so User must not be null.
        /// </summary>
        zOrder order = new zOrder();
        internal zOrder Order
        {
            get { return order; }
            set { order = value; }
        }
        SqlHepler zSqlite = new SqlHepler();
        public Form_Pos_Cash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads duiTb1 as the amount due, duiTb2 as cash paid and duiTb4 as balance used. For
        /// example, due 30, cash 20 and balance 15 give 35 received and 5 change.
        /// </summary>
        private void cash()
        {
            double yshj = 0;
            double ssje = 0;
            double je = 0;
            try
            {
                yshj = Convert.ToDouble(duiTb1.Text);
                ssje = Convert.ToDouble(duiTb2.Text);
                je = Convert.ToDouble(duiTb4.Text);
            }
            catch (Exception)
            {
                // Any non-numeric box stops here, before anything is written.
                zTool.msg("输入错误，请输入数值！");
                return;
            }
            if (yshj < 0)
            {
                zTool.msg("金额必须大于等于零!");
                return;
            }

            //检查输入金额是否符合支付方式
            if (ssje + je < yshj)
            {
                zTool.msg("金额填写错误！");
                return;
            }
            double zl = Math.Round(ssje + je - yshj, 2);
            if (zl < 0)
            {
                zTool.msg("找零必须大于等于零!");
                return;
            }


            order.Shoukuan = ssje + je;
            order.Zhaoling = zl;
            order.Cashier = info.loginCashier.Userid;
            // Positive change is sent with one decimal, so 5 becomes "5.0"; zero is sent as plain
            // "0".
            if (zl>0)
            {
                zTool.sendCOM(zl.ToString("0.0"), 4);
            }
            else
            {
                zTool.sendCOM(zl.ToString(), 4);
            }
            //扣除余额
            if (order.PayMethod == btn_ye.Text)
            {
                zSqlite.editBalance(order.User.Userid, -je, 0, "购物", order.OrderId, order.OrderId);
            }
            //增加积分
            if (order.User.Userid != "")
            {
                order.User.Jf = zSqlite.editJf(order.User.Userid, order.Jf, "购物", order.OrderId, order.OrderId);
            }
            //插入订单
            zSqlite.addOrder(order);
            //增加销售，减少库存
            foreach (zGood good in order.Goods)
            {
                zSqlite.addSale(order.OrderId, order.User.Userid,good.Tm, good.Title, zTool.ConvertToDouble(good.Price), zTool.ConvertToDouble(good.Price_now), zTool.ConvertToDouble(good.Price_in), good.Zk, good.Sl,
                    order.Money, order.PayMethod, info.loginCashier.Userid, order.Seller.Userid, good.SizeStr, good.ColorStr);
                // Stock drops by Sl only for goods that have a non-empty Tm.
                if (good.Tm!="")
                {
                    zSqlite.editKc(good.Tm, 0 - good.Sl);
                }
            }

            //打开钱柜
            if (info.zCon.qx_enabled == "是" && info.zCon.qx_tanchu == "打印后弹出" && order.PayMethod == btn_cash.Text)
            {
                PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
            }
            //小票打印
            if (info.zCon.print_enable == "是")
            {
                // The user is reloaded so that the receipt shows the balance and points after this
                // sale.
                order.User = zSqlite.getUser(order.User.Userid);//更新用户信息
                try
                {
                    zPrint zp = new zPrint();
                    zp.printOrder(order, Resources.qrcode,false,"sale");
                }
                catch (Exception ex)
                {
                    // A print failure is reported but settlement still completes and the form
                    // closes.
                    MessageBox.Show("打印小票错误，查看设置是否正确！" + ex.Message);
                }

            }
            if (zl > 0)
            {
                new Form_Pos_Cash_Msg { Info = "找零：" + zl.ToString() + "元" }.ShowDialog();
            }

            // OK tells the caller that the sale was written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Balance becomes the default method when it covers a non-zero total; otherwise cash is
        /// chosen and the drawer may open. Any exception here is swallowed, leaving the form with
        /// its designer defaults.
        /// </summary>
        private void Form_Pos_Cash_Load(object sender, EventArgs e)
        {
            try
            {
                info.cashing = true;
                duiTb1.Text = order.Money.ToString();
                if (order.User.Ye >= order.Money && order.Money != 0)
                {
                    setPayMethod(btn_ye.Text);

                }
                else
                {
                    setPayMethod(btn_cash.Text);
                    if (info.zCon.qx_enabled == "是" && info.zCon.qx_tanchu == "结算前弹出")
                    {
                       PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
                    }
                }
            }
            catch (Exception)
            {

            }




        }

        /// <summary>
        /// Sums Price_now times Sl over the goods, rounded to one decimal; for example 2 × 12.35
        /// gives 24.7.
        /// </summary>
        double getAmount_失效()
        {
            double amount = 0;
            foreach (zGood good in order.Goods)
            {
                amount = amount + Convert.ToDouble(good.Price_now) * Convert.ToInt32(good.Sl);
            }
            return Math.Round(amount, 1);
        }


        private void Form_Pos_Cash_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared whether the form closes by OK, Escape or the close box.
            info.cashing = false;

        }

        private void btn2_Enter(object sender, EventArgs e)
        {
            // Moving focus into the box and selecting all lets the first keystroke replace the
            // amount.
            duiTb2.Focus();
            duiTb2.SelectionStart = 0;
            duiTb2.SelectionLength = duiTb2.Text.Length;
        }

        private void btn3_Enter(object sender, EventArgs e)
        {
        }

        private void duiTb2_MouseClick(object sender, DuiMouseEventArgs e)
        {
            duiTb2.SelectionStart = 0;
            duiTb2.SelectionLength = duiTb2.Text.Length;
        }

        private void btn2_Leave(object sender, EventArgs e)
        {
            duiTb2.SelectionLength = 0;
        }

        private void duiTb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(duiTb1, e);
        }

        private void duiTb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(duiTb2, e);
        }

        private void duiTb1_TextChanged(object sender, EventArgs e)
        {

            // After this copy the change is paid minus due, which is 0.
            duiTb2.Text = duiTb1.Text;//收款金额（可能变化）

            try
            {
                duiTb3.Text = Math.Round(Convert.ToDouble(duiTb2.Text) - Convert.ToDouble(duiTb1.Text), 1).ToString();//找零
            }
            catch (Exception)
            {

            }
        }

        private void Form_Pos_Cash_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form even while a text box has
            // focus.
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
            {
                cash();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F8)
            {
                PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
            }

            // Each letter runs the same handler as clicking the matching pay method button or the
            // remark button.
            switch (e.KeyCode)
            {
                case Keys.Y:
                    btn_card_Click(sender, e);
                    break;
                case Keys.X:
                    btn_cash_Click(sender, e);
                    break;
                case Keys.H:
                    btn_ye_Click(sender, e);
                    break;
                case Keys.W:
                    btn_wx_Click(sender, e);
                    break;
                case Keys.Z:
                    btn_ali_Click(sender, e);
                    break;
                case Keys.B:
                    btn_bz_Click(sender, e);
                    break;


            }
        }


        /// <summary>
        /// Wired to both duiTb2 and duiTb4. It limits the balance used to the smaller of Money and
        /// the member's balance: with Money 30 and Ye 20, typing 25 resets it to 20. That reset
        /// raises this handler again, which then finds nothing to limit.
        /// </summary>
        private void duiTb2_TextChanged(object sender, EventArgs e)
        {
            //判断余额
            double jianchu = zTool.ConvertToDouble(duiTb4.Text);
            if (jianchu > order.Money || jianchu > order.User.Ye)
            {
                if (order.Money > order.User.Ye)
                {
                    duiTb4.Text = order.User.Ye.ToString();
                }
                else
                {
                    duiTb4.Text = order.Money.ToString();
                }
            }

            //找零
            try
            {
                // Change is cash minus due plus balance, rounded to one decimal; cash 12, due 30
                // and balance 20 give 2.
                duiTb3.Text = Math.Round(Convert.ToDouble(duiTb2.Text) - Convert.ToDouble(duiTb1.Text) + Convert.ToDouble(duiTb4.Text), 1).ToString();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The method is always selected first. The external pay dialog opens only when shopId is
        /// set, wxPay is "是" and the cashier is not "admin"; otherwise the user settles with the
        /// confirm button.
        /// </summary>
        private void btn_wx_Click(object sender, EventArgs e)
        {
            setPayMethod(btn_wx.Text);
            //判断是否使用微信支付
            if (info.zCon.shopId == "" || info.zCon.wxPay != "是" || info.loginCashier.Userid == "admin")
            {
                return;
            }
            Form_Pos_Cash_WxPay2 f = new Form_Pos_Cash_WxPay2 { Order = this.order, PayType = "wx" };
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                cash();
            }
        }

        private void btn_cash_Click(object sender, EventArgs e)
        {
            setPayMethod(btn_cash.Text);
        }

        private void btn_ye_Click(object sender, EventArgs e)
        {
            setPayMethod(btn_ye.Text);
        }

        private void btn_card_Click(object sender, EventArgs e)
        {
            setPayMethod(btn_card.Text);
        }

        /// <summary>
        /// Widens the cash row to the full 480 width so that it covers the balance row, clears the
        /// balance to 0 and fills cash with Money, so the change starts at 0.
        /// </summary>
        public void setLongTb()
        {
            try
            {
                btn2.Width = 480;
                duiBtn2.Width = 360;
                duiTb2.Width = 340;
                lab2.Text = "付款：";
                duiTb4.Text = "0";
                duiTb2.Text = order.Money.ToString();
                duiTb2.SelectionStart = 0;
                duiTb2.SelectionLength = duiTb2.Text.Length;
                duiTb2.Focus();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shrinks the cash row back beside the balance row and sets the balance to the smaller of
        /// Money and Ye, for example 30 when Money is 30 and Ye is 50. Cash starts at 0.
        /// </summary>
        public void setShortTb()
        {
            try
            {
                btn2.Width = 230;
                duiBtn2.Width = 110;
                duiTb2.Width = 90;
                lab2.Text = "现金：";
                if (order.User.Ye >= order.Money)
                {
                    duiTb4.Text = order.Money.ToString();
                }
                else
                {
                    duiTb4.Text = order.User.Ye.ToString();
                }
                duiTb2.Text = "0";
                duiTb2.SelectionStart = 0;
                duiTb2.SelectionLength = duiTb2.Text.Length;
                duiTb2.Focus();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Every rejected choice calls this again with the cash method, which passes the first
        /// check and the balance branch, so the recursion goes only one level deep.
        /// </summary>
        public void setPayMethod(string method)
        {
            order.PayMethod = method;
            if (order.Money <= 0 && order.PayMethod != btn_cash.Text)
            {
                zTool.msg("金额为零，不能选择支付方式！");
                setPayMethod(btn_cash.Text);
                return;
            }


            if (method == btn_ye.Text)//余额支付方式
            {
                if (order.User.Ye > 0)
                {
                    setShortTb();
                    if (order.User.Ye < order.Money)
                    {
                        // On yes the cash box gets the shortfall; Money 30 and Ye 20 leave 10 to
                        // pay in cash.
                        if (zTool.msg("余额不足！是否扣除余额，不足用现金支付？", true))
                        {
                            duiTb2.Text = (order.Money - order.User.Ye).ToString();
                            duiTb2.SelectionStart = 0;
                            duiTb2.SelectionLength = duiTb2.Text.Length;
                            duiTb2.Focus();
                        }
                        else
                        {
                            setPayMethod(btn_cash.Text);
                            return;
                        }
                    }
                    else
                    {
                        duiTb4.SelectionStart = 0;
                        duiTb4.SelectionLength = duiTb4.Text.Length;
                        duiTb4.Focus();
                    }
                }
                else
                {
                    zTool.msg("会员余额为零，不能选择支付方式！");
                    setPayMethod(btn_cash.Text);
                    return;
                }

            }
            else
            {
                setLongTb();
            }

            //改变样式
            foreach (DSkinButton control in pn_paymethod.Controls)
            {
                if (control.Text == method)
                {
                    control.ButtonBorderColor = info.Color_Red2;
                    control.ForeColor = info.Color_Red2;
                    Font font = new Font(control.Font, FontStyle.Bold);
                    control.Font = font;
                }
                else
                {
                    control.BaseColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    control.ButtonBorderColor = System.Drawing.Color.FromArgb(128, 128, 128);
                    control.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
                    Font font = new Font(control.Font, FontStyle.Regular);
                    control.Font = font;
                }
            }

        }

        private void btn_ali_Click(object sender, EventArgs e)
        {
            setPayMethod(btn_ali.Text);
            //判断是否使用支付宝支付
            if (info.zCon.shopId == "" || info.zCon.aliPay != "是" || info.loginCashier.Userid == "admin")
            {
                return;
            }

            Form_Pos_Cash_WxPay2 f = new Form_Pos_Cash_WxPay2 { Order = this.order, PayType = "ali" };
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                cash();
            }
        }

        private void Form_Pos_Cash_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void Form_Pos_Cash_Shown(object sender, EventArgs e)
        {

        }

        private void duiTb4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by duiTb2 and duiTb4, so it passes sender instead of a fixed box.
            zTool.justInt(sender, e);
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            cash();
        }

        private void btn_bz_Click(object sender, EventArgs e)
        {
            // Whatever Info holds once the remark dialog closes is copied back onto the order.
            duiTb2.Focus();
            Form_Pos_Cash_Bz f = new Form_Pos_Cash_Bz();
            f.Info = order.Bz;
            f.ShowDialog();
            order.Bz = f.Info;
        }

    }
}
