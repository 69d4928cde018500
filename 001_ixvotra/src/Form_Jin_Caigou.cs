/*
 * Builds a purchase list in data, one zTmSl per barcode, then books it into stock. Every way into
 * the list goes through addItem, which merges a repeated barcode, rebinds the grid and resets the
 * entry boxes. 采购入库 re-reads each goods, tags it 采购 and, if one is given, the chosen supplier,
 * then calls editGoodsKucun once per line. The supplier box reloads from the database each time it
 * is entered, so suppliers added in the meantime show up.
 */
namespace ixvotra
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 商品采购: a purchase order from one supplier. Scan each barcode with its quantity and price
    /// (an unknown one opens the add-goods form, whose saved goods join the order), then 采购入库
    /// books every line into stock.
    /// </summary>
    public class Form_Jin_Caigou : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        /// <summary>
        /// Its order is the grid's row order, which btn_del_Click relies on to remove by grid
        /// index.
        /// </summary>
        private List<zTmSl> data = new List<zTmSl>();
        private ComboBox cb_ghs;
        private DSkinTextBox tb_tm;
        private DSkinTextBox tb_sl;
        private DSkinTextBox tb_price_in;
        private DSkinLabel lab_info;
        private DSkinGridList gd;

        public Form_Jin_Caigou()
        {
            this.InitializeComponent();
        }

        private void loadGhs()
        {
            this.cb_ghs.Items.Clear();
            foreach (zGhs g in this.zSqlite.getGhsList())
            {
                this.cb_ghs.Items.Add(g.G_name);
            }
        }

        private void addItem(string tm, double sl, double price_in)
        {
            // A repeated barcode adds to the existing line, and the newest price replaces the old
            // one. Example: 10 at 2.5 and then 5 at 3 leave one line of 15 at 3.
            zTmSl item = this.data.Find(x => x.Tm == tm);
            if (item == null)
            {
                item = new zTmSl();
                item.Tm = tm;
                this.data.Add(item);
            }
            item.Sl += sl;
            item.Price_in = price_in;
            this.gd.DataSource = this.data;
            this.lab_info.Text = "共" + this.data.Count + "种商品";
            this.tb_tm.Text = "";
            this.tb_sl.Text = "";
            this.tb_price_in.Text = "";
            this.tb_tm.Focus();
        }

        private void tb_tm_KeyDown(object sender, KeyEventArgs e)
        {
            string tm = this.tb_tm.Text.Trim();
            if (e.KeyCode != Keys.Return || tm == "") return;
            zGood goods = this.zSqlite.getGoods(tm);
            // A known goods only fills 进价 from its Price_in and moves focus to 数量; the line is
            // added later by Enter there or by 添加.
            if (goods.Tm != "")
            {
                this.lab_info.Text = goods.Title + "   库存：" + goods.Kc;
                this.tb_price_in.Text = zTool.ConvertToDouble(goods.Price_in).ToString();
                this.tb_sl.Focus();
                return;
            }
            // An unknown barcode can open the add-goods form instead, with that barcode filled in.
            if (zTool.msg("商品不存在，是否新增商品？", true))
            {
                this.newGoods(tm);
            }
        }

        /// <summary>
        /// Mode 3 of the add forms books no stock and hands each saved goods to ev, with the
        /// quantity entered there in Sl, or (clothing) in the quantity of each size.
        /// </summary>
        private void newGoods(string tm)
        {
            // Runs for each goods the add form saves. A positive Sl adds the goods' own barcode,
            // and each size with a positive quantity adds its size barcode, all at the goods'
            // Price_in.
            EventHandler ev = delegate (object o, EventArgs a)
            {
                zGood g = (zGood)o;
                if (g.Sl > 0) this.addItem(g.Tm, g.Sl, g.Price_in);
                foreach (zYifu s in g.Sizes.Items)
                {
                    if (s.Sl > 0) this.addItem(s.Tm, s.Sl, g.Price_in);
                }
            };
            // Clothing shops get the size-based add form; both forms get the same handler and the
            // same barcode.
            if (info.zCon.mchType == MchType.fuzhuang)
            {
                Fu_Goods_Add f = new Fu_Goods_Add { From_tm = tm, From_id = 3 };
                f.ev += ev;
                f.ShowDialog();
            }
            else
            {
                Form_Goods_Add f = new Form_Goods_Add { From_tm = tm, From_id = 3 };
                f.ev += ev;
                f.ShowDialog();
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            string tm = this.tb_tm.Text.Trim();
            double sl = zTool.ConvertToDouble(this.tb_sl.Text);
            // The barcode is checked against the database again, so a typed barcode that was never
            // scanned is accepted only if it exists.
            if (this.zSqlite.getGoods(tm).Tm == "")
            {
                zTool.msg("请输入商品条码！", false);
                this.tb_tm.Focus();
                return;
            }
            if (sl <= 0)
            {
                zTool.msg("请输入采购数量！", false);
                this.tb_sl.Focus();
                return;
            }
            this.addItem(tm, sl, zTool.ConvertToDouble(this.tb_price_in.Text));
        }

        /// <summary>
        /// Enter in 数量 or 进价 acts as 添加, since both boxes are wired to this handler.
        /// </summary>
        private void tb_sl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_add_Click(sender, e);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // The grid index equals the list index because the grid is bound to data itself.
            int i = zTool.getGdSeleted(this.gd);
            if (i >= 0)
            {
                this.data.RemoveAt(i);
                this.gd.DataSource = this.data;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (this.data.Count == 0)
            {
                zTool.msg("请先添加采购商品！", false);
                return;
            }
            string ghs = this.cb_ghs.Text.Trim();
            int n = 0;
            foreach (zTmSl item in this.data)
            {
                // The goods is read again at save time, and that copy, with the supplier and tag
                // set here, is what editGoodsKucun receives.
                zGood goods = this.zSqlite.getGoods(item.Tm);
                if (ghs != "") goods.Ghs = ghs;
                goods.JinBz = "采购";
                // A non-negative result counts as booked; the message shows booked lines over all
                // lines, such as 3/4.
                if (this.zSqlite.editGoodsKucun(goods, item.Tm, item.Sl, item.Price_in) >= 0) n++;
            }
            zTool.msg("采购入库完成：" + n + "/" + this.data.Count + "种商品！", false);
            // The list is emptied even when some lines failed, so those lines have to be entered
            // again.
            this.data.Clear();
            this.gd.DataSource = this.data;
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            zDialog.Label(this, "供货商:", 20, 62, 90);
            this.cb_ghs = new ComboBox();
            this.cb_ghs.Font = new System.Drawing.Font("微软雅黑", 11f);
            this.cb_ghs.Location = new System.Drawing.Point(110, 55);
            this.cb_ghs.Size = new System.Drawing.Size(220, 29);
            this.cb_ghs.Enter += delegate { this.loadGhs(); };
            base.Controls.Add(this.cb_ghs);
            this.lab_info = zDialog.Label(this, "", 350, 62, 300);
            this.tb_tm = zDialog.Row(this, "商品条码:", 20, 95, 220);
            this.tb_sl = zDialog.Row(this, "数量:", 330, 95, 70);
            this.tb_price_in = zDialog.Row(this, "进价:", 490, 95, 70);
            this.tb_tm.KeyDown += new KeyEventHandler(this.tb_tm_KeyDown);
            this.tb_sl.KeyDown += new KeyEventHandler(this.tb_sl_KeyDown);
            this.tb_price_in.KeyDown += new KeyEventHandler(this.tb_sl_KeyDown);
            this.tb_sl.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, false); };
            this.tb_price_in.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, false); };
            this.gd = zDialog.Grid(this, 10, 135, 640, 270);
            zDialog.Column(this.gd, "商品条码", "Tm", 260);
            zDialog.Column(this.gd, "数量", "Sl", 180);
            zDialog.Column(this.gd, "进价", "Price_in", 180);
            zDialog.Button(this, "添加", zDialog.Green, 250, 415, 120, 40, new EventHandler(this.btn_add_Click));
            zDialog.Button(this, "删除选中", zDialog.Grey, 380, 415, 120, 40, new EventHandler(this.btn_del_Click));
            zDialog.Button(this, "采购入库", zDialog.Red, 510, 415, 140, 40, new EventHandler(this.btn_save_Click));
            zDialog.Skin(this, "商品采购", 660, 470);
            base.Name = "Form_Jin_Caigou";
            base.ResumeLayout(false);
        }
    }
}
