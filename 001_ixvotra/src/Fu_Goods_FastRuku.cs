/*
 * Adds stock to a clothing item per colour and size. newTm loads the goods for a scanned code and
 * binds its size rows to the grid. If the code is a size barcode, the matching row is selected and
 * askSl asks for the quantity at once; clicking a row asks the same way. askSl books the quantity
 * at the cost in the cost box and reloads through newTm, so the grid shows the new stock. Shown
 * starts the flow with Tm.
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
    /// 商品补货 of a clothing shop: Form_Jin_Caigou_FastRuku per colour/size. Scan the goods or a
    /// size barcode, then click a size row (a scanned size asks at once) and enter its quantity.
    /// </summary>
    public class Fu_Goods_FastRuku : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        /// <summary>
        /// When Tm is left empty, Shown calls newTm with an empty code, which leaves the grid and
        /// the info line blank.
        /// </summary>
        private string from_tm = "";
        private zGood goods = new zGood();
        private List<zYifu> sizes = new List<zYifu>();
        private DSkinTextBox tb_tm;
        private DSkinTextBox tb_price_in;
        private DSkinLabel lab_info;
        private DSkinGridList gd;

        /// <summary>
        /// Barcode to load when the window opens.
        /// </summary>
        public string Tm
        {
            get { return this.from_tm; }
            set { this.from_tm = value; }
        }

        public Fu_Goods_FastRuku()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// tm may be a goods barcode or one size's barcode; goods.Tm is the goods barcode, and the
        /// size rows are fetched with it.
        /// </summary>
        private void newTm(string tm)
        {
            this.goods = this.zSqlite.getGoods(tm);
            this.sizes = this.zSqlite.getTmSizeList(this.goods.Tm);
            this.gd.DataSource = this.sizes;
            this.tb_tm.Text = this.goods.Tm;
            if (this.goods.Tm == "")
            {
                this.lab_info.Text = tm == "" ? "" : "商品不存在：" + tm;
                this.tb_tm.Focus();
                return;
            }
            this.lab_info.Text = this.goods.Title + "   售价：" + this.goods.PriceStr + "   库存：" + this.goods.Kc;
            // The cost is refilled from the stored cost on every load, so a typed cost lasts only
            // until the next scan or booking.
            this.tb_price_in.Text = zTool.ConvertToDouble(this.goods.Price_in).ToString();
            // Only a size barcode matches a row, so scanning the goods barcode just shows the list
            // and waits for a click.
            zYifu size = this.sizes.Find(x => x.Tm == tm);
            if (size != null)
            {
                // sizes is the list bound to the grid, so its index is also the row index.
                this.gd.SelectedItem = this.gd.Rows[this.sizes.IndexOf(size)];
                this.askSl(size);
            }
        }

        private void askSl(zYifu size)
        {
            Fu_Goods_Sl f = new Fu_Goods_Sl();
            f.ShowDialog();
            // A quantity of 0 or less books nothing.
            if (f.Sl <= 0)
            {
                return;
            }
            // Colour, size and the 补货 note are set on goods so the booking records which variant
            // was stocked.
            this.goods.JinColor = size.Color;
            this.goods.JinSize = size.Size;
            this.goods.JinBz = "补货";
            // A negative average cost means the booking failed.
            if (this.zSqlite.editGoodsKucun(this.goods, size.Tm, f.Sl, zTool.ConvertToDouble(this.tb_price_in.Text)) < 0)
            {
                zTool.msg("入库失败：" + size.Tm, false);
            }
            // Reloads by the goods barcode to refresh the stock shown and to redisplay the info
            // line.
            this.newTm(this.goods.Tm);
        }

        private void gd_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            // The clicked row's index maps straight into sizes, because the grid is bound to that
            // list.
            int i = zTool.getGdSeleted(this.gd);
            if (i >= 0)
            {
                this.askSl(this.sizes[i]);
            }
        }

        private void tb_tm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.newTm(this.tb_tm.Text.Trim());
            }
        }

        private void tb_price_in_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_tm = zDialog.Row(this, "商品条码:", 20, 55, 220);
            this.tb_price_in = zDialog.Row(this, "进价:", 340, 55, 120);
            this.lab_info = zDialog.Label(this, "", 20, 95, 540);
            this.gd = zDialog.Grid(this, 10, 125, 560, 255);
            zDialog.Column(this.gd, "颜色", "Color", 120);
            zDialog.Column(this.gd, "尺码", "Size", 120);
            zDialog.Column(this.gd, "库存", "Sl", 100);
            zDialog.Column(this.gd, "条码", "Tm", 200);
            this.tb_tm.KeyDown += new KeyEventHandler(this.tb_tm_KeyDown);
            this.tb_price_in.KeyPress += new KeyPressEventHandler(this.tb_price_in_KeyPress);
            this.gd.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemClick);
            zDialog.Skin(this, "商品补货", 580, 390);
            base.Name = "Fu_Goods_FastRuku";
            base.Shown += delegate { this.newTm(this.from_tm); };
            base.ResumeLayout(false);
        }
    }
}
