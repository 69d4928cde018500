/*
 * Drives the till form by calling its private handlers and reading its private fields through Ui,
 * while a 50 ms WinForms timer started in the constructor watches Application.OpenForms. On each
 * tick it runs the answer registered under each visible form's type name, once per form instance.
 * Answers record dialog names in shown and message texts in msgs. Any exception, an error
 * MessageBox or the 15-second deadline is kept in failure, which Check rethrows after the action.
 * Each test registers its answers before triggering the action, so a modal dialog is answered by
 * ticks that run inside that dialog's own message loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ixvotra.data;
using Xunit;

namespace ixvotra.Tests
{
    /// <summary>
    /// The till's jobs through Form_Pos and its dialogs. A timer answers each dialog, as a cashier
    /// would, when it shows up among the open forms; every test has its own database.
    /// </summary>
    public class TillTests : TempDb
    {
        /// <summary>
        /// Keyed by the form's type name, so every instance of a type gets the same answer; a test
        /// may replace an answer before its next action.
        /// </summary>
        readonly Dictionary<string, Action<Form>> answers = new Dictionary<string, Action<Form>>();
        readonly List<string> shown = new List<string>();
        readonly List<string> msgs = new List<string>();
        /// <summary>
        /// Form instances already answered; without this the 50 ms timer would post the same answer
        /// again on every tick while the form stays open, yet a new instance of the same type is
        /// still answered.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Fixed once at construction, so it bounds the whole test rather than each dialog.
        /// </summary>
        readonly DateTime deadline = DateTime.Now.AddSeconds(15);
        /// <summary>
        /// Only the first error is kept; each setter uses ?? so later errors cannot hide it.
        /// </summary>
        Exception failure;
        Form_Pos pos;

        public TillTests() : base("till")
        {
            tillSettings();
            info.loginCashier = new zUser { Userid = "c1", Name = "小王", Type = "前台收银" };
            // A message box is read and confirmed.
            answers["Msg"] = f => { msgs.Add((string)Ui.Get<object>(f, "Info")); f.DialogResult = DialogResult.OK; };
            // The code shows its errors in a MessageBox (Mono's MessageBoxForm).
            answers["MessageBoxForm"] = f => { failure = failure ?? new Exception((string)Ui.Get<object>(f, "msgbox_text")); f.Close(); };
            // A WinForms timer ticks only while a message loop runs, which here means inside a
            // modal dialog or Application.DoEvents.
            timer.Tick += tick;
            timer.Start();
        }

        public override void Dispose()
        {
            // Stopped first so no tick answers forms while they are being closed.
            timer.Stop();
            if (pos != null) { pos.Close(); pos.Dispose(); }
            base.Dispose();
        }

        void tick(object s, EventArgs e)
        {
            // Copied to a list because closing forms changes OpenForms during the loop.
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            if (DateTime.Now > deadline)
            {
                // Past the deadline every modal window is closed, so that no test hangs.
                failure = failure ?? new TimeoutException("dialog left open: " + string.Join(",", open.Select(f => f.GetType().Name + " " + f.Text)));
                // Only modal windows are closed; the non-modal till stays open for Dispose.
                foreach (Form f in open) { if (f.Modal) f.Close(); }
                return;
            }
            foreach (Form f in open)
            {
                Action<Form> a;
                // Invisible forms are not yet shown, and forms without an answer are left alone
                // until the deadline closes them.
                if (!f.Visible || seen.Contains(f) || !answers.TryGetValue(f.GetType().Name, out a)) continue;
                // Marked before the answer is posted, so the next tick cannot post it a second
                // time before it runs.
                seen.Add(f);
                shown.Add(f.GetType().Name);
                // Posted, so that a dialog the answer opens runs its own loop outside this tick.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    // Assertion failures inside an answer land here too; closing the form lets its
                    // ShowDialog return so the test reaches Check.
                    try { a(f); }
                    catch (Exception ex) { failure = failure ?? ex; f.Close(); }
                });
            }
        }

        void Check()
        {
            if (failure != null) throw new Exception("answering a dialog failed", failure);
        }

        static void Key(Form f, string handler, Keys k)
        {
            Ui.Call(f, handler, f, new KeyEventArgs(k));
        }

        static void Fill(Form f, string box, string text)
        {
            Control c = (Control)Ui.Get<object>(f, box);
            c.Focus();
            c.Text = text;
        }

        static void Click(Form f, string button)
        {
            ((IButtonControl)Ui.Get<object>(f, button)).PerformClick();
        }

        zGood Goods(string tm, string title, double price, double kc, string dz = "是", string pym = "")
        {
            // Dz defaults to "是" (discount allowed) and Jf is always "否"; the row is reread so the
            // test uses what the database stored.
            zGood g = new zGood { Tm = tm, Title = title, Price = price, Sl = kc, Dz = dz, Jf = "否", Pym = pym };
            Assert.True(zSqlite.addGoods(g));
            return zSqlite.getGoods(tm);
        }

        Form_Pos OpenPos()
        {
            pos = new Form_Pos();
            pos.Show();
            // Lets the form's pending show and load messages run before any handler is called.
            Application.DoEvents();
            return pos;
        }

        /// <summary>
        /// Read anew on every use because the form replaces its order, for example after a delete
        /// or a hold.
        /// </summary>
        zOrder Order { get { return (zOrder)Ui.Get<object>(pos, "order"); } }

        [Fact]
        public void a_code_matching_several_goods_rings_up_the_one_picked()
        {
            Goods("6901001", "可乐", 3, 10, pym: "kl");
            Goods("6901002", "可乐大瓶", 6, 10, pym: "kldp");
            OpenPos();
            // Listed newest first; the cashier moves down to the second row and presses Enter.
            answers["Form_Pos_Find"] = f =>
            {
                Key(f, "zPick_KeyDown", Keys.Down);
                Key(f, "zPick_KeyDown", Keys.Enter);
            };
            // "kl" matches both pinyin codes, so a pick list appears; with the newest first, the
            // second row is 6901001 at 3.
            Ui.Call(pos, "tmEnter", "kl", null);
            Check();
            Assert.Contains("Form_Pos_Find", shown);
            Assert.Equal("6901001", Order.Goods.Single().Tm);
            Assert.Equal(3d, Order.Money);
        }

        [Fact]
        public void an_unknown_code_creates_the_goods_and_rings_it_up()
        {
            OpenPos();
            // Confirming the offer opens the goods form, which the next answer fills and saves.
            answers["Form_Pos_Add"] = f => Click(f, "btn_sure");
            answers["Form_Goods_Add"] = f =>
            {
                Fill(f, "tb_title", "新品");
                Fill(f, "tb_price", "8.5");
                Ui.Call(f, "btn_add_MouseClick", null, null);
            };
            Ui.Call(pos, "tmEnter", "6909999", null);
            Check();
            Assert.Equal("新品", zSqlite.getGoods("6909999").Title);
            Assert.Equal("6909999", Order.Goods.Single().Tm);
            Assert.Equal(8.5d, Order.Money);
        }

        [Fact]
        public void declining_the_offer_adds_nothing()
        {
            OpenPos();
            answers["Form_Pos_Add"] = f => Click(f, "btn_cancle");
            answers["Form_Goods_Add"] = f => f.Close();
            Ui.Call(pos, "tmEnter", "6909999", null);
            Check();
            // Cancelling the offer means the goods form never opens.
            Assert.DoesNotContain("Form_Goods_Add", shown);
            Assert.Empty(Order.Goods);
        }

        [Fact]
        public void a_whole_order_discount_applies_to_the_lines_that_allow_it()
        {
            OpenPos();
            Ui.Call(pos, "addItem", Goods("6901001", "可乐", 10, 10));
            Ui.Call(pos, "addItem", Goods("6901003", "香烟", 20, 10, "否"));
            answers["Form_Pos_Dz"] = f =>
            {
                // The dialog opens with the order total, 10 + 20 = 30.
                Assert.Equal("30.00", ((Control)Ui.Get<object>(f, "tb_price")).Text);
                Fill(f, "tb_zk", "80");
                Key(f, "Form_Pos_Dz_KeyDown", Keys.Enter);
            };
            Ui.Call(pos, "btn_add_Click", null, null);
            Check();
            // 80 applies only to the line whose Dz is "是": 10 becomes 8 while 20 stays, so the
            // total is 28.
            Assert.Equal(8d, Order.Goods[0].Price_now);
            Assert.Equal(20d, Order.Goods[1].Price_now);
            Assert.Equal(28d, Order.Money);
        }

        [Fact]
        public void an_empty_discount_is_refused_and_escape_changes_nothing()
        {
            OpenPos();
            Ui.Call(pos, "addItem", Goods("6901001", "可乐", 10, 10));
            answers["Form_Pos_Dz"] = f =>
            {
                Fill(f, "tb_zk", "");
                Key(f, "Form_Pos_Dz_KeyDown", Keys.Enter);
                // Enter on an empty box shows a Msg, answered in its own loop because answers are
                // posted, and the dialog stays open; Escape then closes it without changing the
                // order.
                Assert.True(f.Visible);
                Key(f, "Form_Pos_Dz_KeyDown", Keys.Escape);
            };
            Ui.Call(pos, "btn_add_Click", null, null);
            Check();
            Assert.Equal(new[] { "请输入0到100之间的折扣！" }, msgs);
            Assert.Equal(10d, Order.Money);
        }

        [Fact]
        public void deleting_the_last_line_starts_a_new_order_keeping_the_member()
        {
            OpenPos();
            zUser vip = new zUser { Userid = "V001", Name = "张三" };
            Ui.Call(pos, "setVip", vip);
            Ui.Call(pos, "addItem", Goods("6901001", "可乐", 3, 10));
            // Kept to show that deleting the only line gives a new order id.
            string first = Order.OrderId;
            answers["Form_User_Msg"] = f => Click(f, "btn_sure");
            Ui.Call(pos, "del");
            Check();
            Assert.Contains("Form_User_Msg", shown);
            Assert.Empty(Order.Goods);
            Assert.NotEqual(first, Order.OrderId);
            Assert.Equal("V001", Order.User.Userid);
        }

        [Fact]
        public void a_held_order_with_its_note_is_recalled()
        {
            OpenPos();
            Ui.Call(pos, "addItem", Goods("6901001", "可乐", 3, 10));
            answers["Form_Pos_Gd"] = f => { Fill(f, "tb_bz", "去取钱包"); Click(f, "btn_sure"); };
            Ui.Call(pos, "btn_Gd_Click", null, null);
            Assert.Empty(Order.Goods);
            // Holding moves the order into orderList and leaves an empty current order.
            Assert.Single((List<zOrder>)Ui.Get<object>(pos, "orderList"));

            // Enter recalls the first held order, its note included, and removes it from
            // orderList.
            answers["Form_Pos_Qd"] = f => Key(f, "zPick_KeyDown", Keys.Enter);
            Ui.Call(pos, "btn_Qd_Click", null, null);
            Check();
            Assert.Equal("去取钱包", Order.Bz);
            Assert.Equal("6901001", Order.Goods.Single().Tm);
            Assert.Equal(3d, Order.Money);
            Assert.Empty((List<zOrder>)Ui.Get<object>(pos, "orderList"));
        }

        [Fact]
        public void a_cash_payment_with_a_note_is_recorded_and_shows_the_change()
        {
            OpenPos();
            zGood cola = Goods("6901001", "可乐", 3, 10);
            Ui.Call(pos, "addItem", cola);
            Ui.Call(pos, "addItem", cola);
            string change = null;
            answers["Form_Pos_Cash"] = f =>
            {
                Key(f, "Form_Pos_Cash_KeyDown", Keys.B);
                Fill(f, "duiTb2", "10");
                Key(f, "Form_Pos_Cash_KeyDown", Keys.Enter);
            };
            answers["Form_Pos_Cash_Bz"] = f => { Fill(f, "tb_bz", "送货上门"); Click(f, "btn_sure"); };
            answers["Form_Pos_Cash_Msg"] = f => { change = (string)Ui.Get<object>(f, "Info"); Click(f, "btn_sure"); };
            Ui.Call(pos, "cash");
            Check();
            // Two colas at 3 make 6; paid 10, so the change is 4 and stock falls from 10 to 8.
            Assert.Equal("找零：4元", change);
            zOrder saved = zSqlite.findOrderList(1, "").Single();
            Assert.Equal("送货上门", saved.Bz);
            Assert.Equal(6d, saved.Money);
            Assert.Equal(8d, zSqlite.getGoods("6901001").Kc);
            Assert.Empty(Order.Goods);
        }

        /// <summary>
        /// A sale of two, recorded as the cash window records it.
        /// </summary>
        string Sale()
        {
            zGood g = Goods("6901001", "可乐", 3, 10);
            // The order id is fixed, and 6 is two colas at 3.
            zOrder o = new zOrder { OrderId = "20240101120000000", User = new zUser(), Seller = new zSeller(), Money = 6, PayMethod = "现金支付" };
            zSqlite.addOrder(o);
            zSqlite.addSale(o.OrderId, "", g.Tm, g.Title, 3, 3, 0, 100, 2, 6, o.PayMethod, "c1", "", "", "");
            // Stock is lowered by the two sold, from 10 to 8, as a cash sale would do.
            zSqlite.editKc(g.Tm, -2);
            return o.OrderId;
        }

        [Fact]
        public void a_marked_quantity_is_returned_to_stock()
        {
            string id = Sale();
            OpenPos();
            answers["Form_Pos_SaleList"] = f =>
            {
                DSkin.Controls.DSkinGridList gd2 = (DSkin.Controls.DSkinGridList)Ui.Get<object>(f, "gd2");
                // Selecting the first row and raising its click loads the line before the return
                // button opens the refund dialog.
                gd2.SelectedItem = gd2.Rows[0];
                Ui.Call(f, "gd2_ItemClick", gd2, null);
                Ui.Call(f, "btn_reback_Click", null, null);
                f.Close();
            };
            // Returning 1 of the 2 sold brings stock from 8 to 9 and refunds 3.
            answers["Form_Pos_Refound"] = f => { Fill(f, "tb_sl", "1"); Click(f, "btn_sure"); };
            Ui.Call(pos, "duiBtn3_MouseClick", null, null);
            Check();
            Assert.Equal(1d, zSqlite.getOrderDetail(id).Single().Refund);
            Assert.Equal(9d, zSqlite.getGoods("6901001").Kc);
            Assert.Contains("退款完成，请退现：3元", msgs);
        }

        [Fact]
        public void a_return_above_the_sold_quantity_is_refused()
        {
            string id = Sale();
            OpenPos();
            answers["Form_Pos_SaleList"] = f =>
            {
                DSkin.Controls.DSkinGridList gd2 = (DSkin.Controls.DSkinGridList)Ui.Get<object>(f, "gd2");
                gd2.SelectedItem = gd2.Rows[0];
                Ui.Call(f, "gd2_ItemClick", gd2, null);
                f.Close();
            };
            answers["Form_Pos_Refound"] = f =>
            {
                // 3 is more than the 2 sold, so saving is refused with a message, the dialog stays
                // open, and cancel leaves Refund at 0.
                Fill(f, "tb_sl", "3");
                Click(f, "btn_sure");
                Assert.True(f.Visible);
                Click(f, "btn_cancle");
            };
            Ui.Call(pos, "duiBtn3_MouseClick", null, null);
            Check();
            Assert.Equal(new[] { "退货数量必须大于0且不超过2！" }, msgs);
            Assert.Equal(0d, zSqlite.getOrderDetail(id).Single().Refund);
        }
    }
}
