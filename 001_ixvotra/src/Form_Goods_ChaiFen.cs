/*
 * Splits case goods into unit goods. On Shown the case goods From_tm is read once; 确定拆零 then looks
 * up the unit barcode, checks the three boxes and makes two editGoodsKucun calls, one out of the
 * case goods and one into the unit goods, each tagged 拆零 in JinBz. From_tm has to be set before
 * the form is shown.
 */
namespace ixvotra
{
    using System;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 整件拆零: takes cases of From_tm out of stock and books their units into the unit goods,
    /// at the case's cost per unit. Both bookings are logged as 拆零.
    /// </summary>
    public class Form_Goods_ChaiFen : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private string from_tm = "";
        private zGood goods = new zGood();
        private DSkinLabel lab_goods;
        private DSkinTextBox tb_tm;
        private DSkinTextBox tb_bs;
        private DSkinTextBox tb_sl;

        /// <summary>
        /// Barcode of the case goods.
        /// </summary>
        public string From_tm
        {
            get { return this.from_tm; }
            set { this.from_tm = value; }
        }

        public Form_Goods_ChaiFen()
        {
            this.InitializeComponent();
        }

        private void Form_Goods_ChaiFen_Shown(object sender, EventArgs e)
        {
            // Read at Shown rather than in the constructor, so a From_tm set after construction is
            // the one used.
            this.goods = this.zSqlite.getGoods(this.from_tm);
            this.lab_goods.Text = "整件商品：" + this.goods.Tm + " " + this.goods.Title + "   库存：" + this.goods.Kc;
            this.tb_sl.Text = "1";
            this.tb_tm.Focus();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            zGood unit = this.zSqlite.getGoods(this.tb_tm.Text.Trim());
            double bs = zTool.ConvertToDouble(this.tb_bs.Text);
            double sl = zTool.ConvertToDouble(this.tb_sl.Text);
            if (this.goods.Tm == "")
            {
                zTool.msg("没有找到整件商品！", false);
                return;
            }
            // An unknown barcode (empty Tm) or the case's own barcode is refused as the unit
            // goods.
            if (unit.Tm == "" || unit.Tm == this.goods.Tm)
            {
                zTool.msg("请输入拆零商品条码！", false);
                this.tb_tm.Focus();
                return;
            }
            if (bs <= 0)
            {
                zTool.msg("请输入每件数量！", false);
                this.tb_bs.Focus();
                return;
            }
            // The quantity must be above 0 and at most the stock Kc read at Shown.
            if (sl <= 0 || sl > this.goods.Kc)
            {
                zTool.msg("拆分件数要大于0且不超过库存！", false);
                this.tb_sl.Focus();
                return;
            }
            double price_in = zTool.ConvertToDouble(this.goods.Price_in);
            this.goods.JinBz = "拆零";
            unit.JinBz = "拆零";
            this.zSqlite.editGoodsKucun(this.goods, this.goods.Tm, -sl, price_in);
            // Example: 2 cases at Price_in 24 with 12 per case book -2 on the case goods at 24 and
            // +24 on the unit goods at Math.Round(24 / 12, 2) = 2.00 each.
            this.zSqlite.editGoodsKucun(unit, unit.Tm, sl * bs, Math.Round(price_in / bs, 2));
            zTool.msg("拆零成功：" + sl + "件拆为" + sl * bs + unit.Dw + unit.Title + "！", false);
            base.Close();
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.lab_goods = zDialog.Label(this, "", 20, 55, 420);
            this.tb_tm = zDialog.Row(this, "拆零条码:", 30, 85, 300, true);
            this.tb_bs = zDialog.Row(this, "每件数量:", 30, 125, 300, true);
            this.tb_sl = zDialog.Row(this, "拆分件数:", 30, 165, 300, true);
            this.tb_bs.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, true); };
            this.tb_sl.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, true); };
            zDialog.Button(this, "确定拆零", zDialog.Red, 30, 215, 390, 44, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "整件拆零", 450, 280);
            base.Name = "Form_Goods_ChaiFen";
            base.Shown += new EventHandler(this.Form_Goods_ChaiFen_Shown);
            base.ResumeLayout(false);
        }
    }
}
