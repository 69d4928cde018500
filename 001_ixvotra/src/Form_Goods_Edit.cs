/*
 * Edits one stored goods record, looked up by barcode, in a modal dialog. The caller sets From_tm,
 * and when the form is shown, loadGoodsInfo reads that record through zSqlite and fills the
 * controls. Confirming, by button or Return, reads the record again, overwrites it from the
 * controls, checks barcode, name and price, and saves it with editGoods; on success the dialog
 * closes with DialogResult.OK. The unit, category and supplier combo boxes reload their items from
 * the database each time they get focus. Five numeric boxes share one TextChanged handler that
 * caps the value and refreshes the margin label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace ixvotra
{
    public class Form_Goods_Edit : MyForm
    {
        private IContainer components = null;

        private DSkinGroupBox dSkinGroupBox1;

        private DSkinTextBox tb_count;

        private DSkinLabel dSkinLabel14;

        private DSkinTextBox tb_price;

        private DSkinLabel dSkinLabel6;

        private DSkinTextBox tb_title;

        private DSkinLabel dSkinLabel4;

        private DSkinTextBox tb_tm;

        private DSkinLabel dSkinLabel3;

        private DSkinGroupBox gb2;

        private DSkinTextBox tb_hh;

        private DSkinLabel dSkinLabel5;

        private DSkinTextBox tb_py;

        private DSkinLabel dSkinLabel9;

        private DSkinTextBox tb_gg;

        private DSkinLabel dSkinLabel8;

        private DSkinTextBox tb_price_vip;

        private DSkinLabel dSkinLabel10;

        private DSkinTextBox tb_price_in;

        private DSkinLabel dSkinLabel7;

        private DSkinButton btn_sjgl;

        private DSkinLabel dSkinLabel16;

        private DSkinLabel dSkinLabel12;

        private DSkinLabel dSkinLabel11;

        private DSkinTextBox tb_bzq;

        private DSkinLabel dSkinLabel2;

        private DSkinLabel dSkinLabel1;

        private DSkinTextBox tb_bz;

        private DSkinLabel dSkinLabel13;

        private DSkinBaseControl pn_dz;

        private DuiRadioButton dz_n;

        private DuiRadioButton dz_y;

        private DSkinBaseControl pn_jf;

        private DuiRadioButton jf_n;

        private DuiRadioButton jf_y;

        private DSkinBaseControl bc_line1;

        private DuiButton btn_add;

        private DSkinLabel dSkinLabel18;

        private DSkinLabel dSkinLabel17;

        private DuiIcon duiIcon1;

        private ControlHost controlHost1;

        private ComboBox tb_dw;

        private ControlHost controlHost2;

        private ComboBox tb_tag;

        private ControlHost controlHost3;

        private ComboBox tb_ghs;

        private UI.DateBox db_sdate;

        private DSkinButton btn_clear_tag;

        private DSkinButton btn_clear_dw;

        private DSkinLabel dSkinLabel24;

        private DSkinTextBox tb_jf;

        private DSkinLabel dSkinLabel23;

        private DSkinLabel lab_lirun;

        /// <summary>
        /// Single data helper through which every read and write in this form goes.
        /// </summary>
        private data.SqlHepler zSqlite = new data.SqlHepler();

        /// <summary>
        /// Barcode of the record to edit, read only when the form is shown, so it must be set
        /// before ShowDialog; an unknown barcode leaves every box at its default.
        /// </summary>
        private string from_tm = "";

        public string From_tm
        {
            get
            {
                return from_tm;
            }
            set
            {
                from_tm = value;
            }
        }

        public Form_Goods_Edit()
        {
            InitializeComponent();
        }

        private void Form_Goods_Add_Load(object sender, EventArgs e)
        {
        }

        private void btn_add_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Starting from the stored record means properties this method never assigns keep the
            // values getGoods returned.
            data.zGood goods = zSqlite.getGoods(from_tm);
            goods.Tm = tb_tm.Text.Trim();
            goods.Title = tb_title.Text.Trim();
            goods.Price = tool.zTool.ConvertToDouble(tb_price.Text);
            goods.Sl = tool.zTool.ConvertToDouble(tb_count.Text);
            goods.Price_vip = tool.zTool.ConvertToDouble(tb_price_vip.Text);
            goods.Price_in = tool.zTool.ConvertToDouble(tb_price_in.Text);
            goods.Bzq = tool.zTool.ConvertToInt(tb_bzq.Text);
            goods.Jfforgood = tool.zTool.ConvertToDouble(tb_jf.Text);
            // Checks run in order barcode, name, price; the first failure shows a message, focuses
            // that box and returns before anything is saved.
            if (goods.Tm == string.Empty)
            {
                tool.zTool.msg("条码不能为空!", false);
                tb_tm.Focus();
                return;
            }
            if (goods.Title == string.Empty)
            {
                tool.zTool.msg("商品名称不能为空!", false);
                tb_title.Focus();
                return;
            }
            // Because tb_count_TextChanged caps a typed price at info.MaxInt, an over-large price
            // arrives here exactly equal to MaxInt and is rejected along with zero and negatives.
            if (goods.Price <= 0.0 || goods.Price == info.MaxInt)
            {
                tool.zTool.msg("请输入有效价格!", false);
                tb_price.Focus();
                return;
            }
            goods.Hh = tb_hh.Text.Trim();
            goods.Pym = tb_py.Text.Trim();
            goods.Gg = tb_gg.Text.Trim();
            goods.Dw = tb_dw.Text.Trim();
            goods.Tag = tb_tag.Text.Trim();
            goods.Ghs = tb_ghs.Text.Trim();
            goods.Sdate = tool.zTool.dateToTimestamp(db_sdate.Text);
            goods.Bz = tb_bz.Text.Trim();
            goods.Dz = tool.zTool.TrueOrFalse(dz_y.Checked);
            goods.Jf = tool.zTool.TrueOrFalse(jf_y.Checked);
            // Only a successful save sets DialogResult OK; on failure the dialog stays open with
            // the user's input intact.
            if (zSqlite.editGoods(goods))
            {
                base.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                tool.zTool.msg("编辑商品失败！", false);
            }
        }

        private void tb_tm_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the designer's seed items with supplier names from the database, run on every
        /// focus so edits made in Form_Ghs_List appear.
        /// </summary>
        private void getGhsList()
        {
            tb_ghs.Items.Clear();
            foreach (data.zGhs ghs in zSqlite.getGhsList())
            {
                tb_ghs.Items.Add(ghs.G_name);
            }
        }

        /// <summary>
        /// Accepts "danwei" or "tag"; any other name still queries but clears and fills nothing.
        /// The stored string holds entries in braces, which the lazy regex splits one by one:
        /// "{a}{}{b}" yields "a" and "b", the empty entry being skipped.
        /// </summary>
        private void getTagList(string table)
        {
            if (table == "danwei")
            {
                tb_dw.Items.Clear();
            }
            if (table == "tag")
            {
                tb_tag.Items.Clear();
            }
            string tagList = zSqlite.getTagList(table);
            Regex regex = new Regex("\\{.*?\\}", RegexOptions.IgnoreCase);
            foreach (Match item in regex.Matches(tagList))
            {
                // Trim strips every leading and trailing brace character, not just one of each.
                string match = item.Value.Trim(new char[2]
                { '{', '}' });
                if (table == "danwei" && match != string.Empty)
                {
                    tb_dw.Items.Add(match);
                }
                if (table == "tag" && match != string.Empty)
                {
                    tb_tag.Items.Add(match);
                }
            }
        }

        /// <summary>
        /// Supplier list opens modally; the supplier combo picks up changes on its next focus.
        /// </summary>
        private void btn_sjgl_Click(object sender, EventArgs e)
        {
            new Form_Ghs_List().ShowDialog();
        }

        private void tb_tag_Enter(object sender, EventArgs e)
        {
            getTagList("tag");
        }

        private void tb_dw_Enter(object sender, EventArgs e)
        {
            getTagList("danwei");
        }

        private void tb_ghs_Enter(object sender, EventArgs e)
        {
            getGhsList();
        }

        /// <summary>
        /// tb_count, tb_price, tb_bzq, tb_price_vip and tb_price_in all share this zTool.justInt
        /// key filter; tb_jf has none.
        /// </summary>
        private void tb_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justInt(sender, e, false);
        }

        private void tb_count_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justInt(sender, e, false);
        }

        private void tb_bzq_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justInt(sender, e, false);
        }

        private void tb_price_vip_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justInt(sender, e, false);
        }

        private void tb_price_in_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justInt(sender, e, false);
        }

        /// <summary>
        /// Prices and shelf life are written only when positive, so a stored zero leaves the box
        /// empty, while stock and points are always written.
        /// </summary>
        private void loadGoodsInfo(string tm)
        {
            data.zGood goods = zSqlite.getGoods(tm);
            if (goods.Tm != "")
            {
                tb_tm.Text = goods.Tm;
                tb_title.Text = goods.Title;
                tb_hh.Text = goods.Hh;
                tb_dw.Text = goods.Dw;
                tb_gg.Text = goods.Gg;
                // Runs after Title is set at 288, whose TextChanged handler regenerates the pinyin
                // code; this line then restores the stored code, so the stored value wins on load.
                tb_py.Text = goods.Pym;
                tb_tag.Text = goods.Tag;
                tb_ghs.Text = goods.Ghs;
                tb_bz.Text = goods.Bz;
                // Setting these price and count texts fires tb_count_TextChanged, so the margin
                // label is current once loading finishes.
                tb_count.Text = goods.Kc.ToString();
                tb_jf.Text = goods.Jfforgood.ToString();
                if (goods.Price > 0.0)
                {
                    tb_price.Text = goods.PriceStr;
                }
                if (goods.Price_in > 0.0)
                {
                    tb_price_in.Text = goods.Price_in_Str;
                }
                if (goods.Price_vip > 0.0)
                {
                    tb_price_vip.Text = goods.Price_vip.ToString("0.00");
                }
                if (goods.Bzq > 0)
                {
                    tb_bzq.Text = goods.Bzq.ToString();
                }
                // Both buttons of each radio pair are set explicitly; only the stored value "是"
                // counts as yes, and anything else selects no.
                if (goods.Dz == "是")
                {
                    dz_y.Checked = true;
                    dz_n.Checked = false;
                }
                else
                {
                    dz_y.Checked = false;
                    dz_n.Checked = true;
                }
                if (goods.Jf == "是")
                {
                    jf_y.Checked = true;
                    jf_n.Checked = false;
                }
                else
                {
                    jf_y.Checked = false;
                    jf_n.Checked = true;
                }
                // A timestamp that fails conversion is swallowed, leaving the date box as it was.
                try
                {
                    if (goods.Sdate > 0)
                    {
                        db_sdate.Text = tool.zTool.timeStampToDate(goods.Sdate).ToString("yyyy-MM-dd");
                    }
                }
                catch (Exception)
                {
                }
                // Focus goes to the price because the barcode box is disabled in
                // InitializeComponent.
                tb_price.Focus();
            }
        }

        private void tb_tm_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every title change overwrites the pinyin box, discarding manual edits to it.
        /// </summary>
        private void tb_title_TextChanged(object sender, EventArgs e)
        {
            tb_py.Text = tool.zTool.ConvertPingYin(tb_title.Text, true);
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form before the focused control; Return in
        /// the multiline remark box also triggers a save. Escape closes without setting
        /// DialogResult OK.
        /// </summary>
        private void Form_Goods_Add_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (tb_tm.Focused)
                {
                    tb_tm_Leave(null, null);
                }
                else
                {
                    btn_add_MouseClick(null, null);
                }
            }
        }

        /// <summary>
        /// Loading happens on Shown rather than in the constructor, which is why From_tm may be set
        /// after construction.
        /// </summary>
        private void Form_Goods_Add_Shown(object sender, EventArgs e)
        {
            loadGoodsInfo(from_tm);
        }

        /// <summary>
        /// After confirmation, clears column t on every row of the tag table, then reloads the
        /// combo from it.
        /// </summary>
        private void btn_clear_tag_Click(object sender, EventArgs e)
        {
            if (tool.zTool.msg("确定清空商品分类？", true))
            {
                zSqlite.doSql("update tag set t =''");
                getTagList("tag");
            }
        }

        /// <summary>
        /// Same as btn_clear_tag_Click, for the danwei table and the unit combo.
        /// </summary>
        private void btn_clear_dw_Click(object sender, EventArgs e)
        {
            if (tool.zTool.msg("确定清空商品单位？", true))
            {
                zSqlite.doSql("update danwei set t =''");
                getTagList("danwei");
            }
        }

        /// <summary>
        /// Shared by tb_count, tb_price, tb_price_vip, tb_price_in and tb_jf. Writing the capped
        /// value back re-fires this handler once, and that second pass is not above the cap. Margin
        /// is round((price − cost) / price × 100), with banker's rounding: price 8, cost 7 gives
        /// 12.5, shown as 12%.
        /// </summary>
        private void tb_count_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox box = (DSkinTextBox)sender;
            if (tool.zTool.ConvertToDouble(box.Text) > info.MaxInt)
            {
                box.Text = info.MaxInt.ToString();
            }
            double price = tool.zTool.ConvertToDouble(tb_price.Text);
            double priceIn = tool.zTool.ConvertToDouble(tb_price_in.Text);
            double margin = Math.Round((price - priceIn) / price * 100.0, 0);
            // The computed margin is shown only when both prices are positive; otherwise the label
            // falls back to 100%.
            if (priceIn > 0.0 && price > 0.0)
            {
                lab_lirun.Text = "利润：" + margin + "%";
            }
            else
            {
                lab_lirun.Text = "利润：100%";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; besides positions, it disables tb_tm, defaults both radio pairs to yes,
        /// seeds the combos with two items that focus handlers later replace, and enables
        /// KeyPreview.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ixvotra.Form_Goods_Edit));
            this.dSkinGroupBox1 = new DSkin.Controls.DSkinGroupBox();
            this.tb_count = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel14 = new DSkin.Controls.DSkinLabel();
            this.tb_price = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.tb_title = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.tb_tm = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.gb2 = new DSkin.Controls.DSkinGroupBox();
            this.lab_lirun = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel24 = new DSkin.Controls.DSkinLabel();
            this.tb_jf = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel23 = new DSkin.Controls.DSkinLabel();
            this.btn_clear_tag = new DSkin.Controls.DSkinButton();
            this.btn_clear_dw = new DSkin.Controls.DSkinButton();
            this.db_sdate = new ixvotra.UI.DateBox();
            this.controlHost3 = new DSkin.Controls.ControlHost();
            this.tb_ghs = new System.Windows.Forms.ComboBox();
            this.controlHost2 = new DSkin.Controls.ControlHost();
            this.tb_tag = new System.Windows.Forms.ComboBox();
            this.controlHost1 = new DSkin.Controls.ControlHost();
            this.tb_dw = new System.Windows.Forms.ComboBox();
            this.dSkinLabel18 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel17 = new DSkin.Controls.DSkinLabel();
            this.pn_jf = new DSkin.Controls.DSkinBaseControl();
            this.jf_n = new DSkin.DirectUI.DuiRadioButton();
            this.jf_y = new DSkin.DirectUI.DuiRadioButton();
            this.pn_dz = new DSkin.Controls.DSkinBaseControl();
            this.dz_n = new DSkin.DirectUI.DuiRadioButton();
            this.dz_y = new DSkin.DirectUI.DuiRadioButton();
            this.tb_bzq = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.tb_bz = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel13 = new DSkin.Controls.DSkinLabel();
            this.btn_sjgl = new DSkin.Controls.DSkinButton();
            this.dSkinLabel16 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel12 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel11 = new DSkin.Controls.DSkinLabel();
            this.tb_price_vip = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel10 = new DSkin.Controls.DSkinLabel();
            this.tb_price_in = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.tb_gg = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.tb_py = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel9 = new DSkin.Controls.DSkinLabel();
            this.tb_hh = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.bc_line1 = new DSkin.Controls.DSkinBaseControl();
            this.btn_add = new DSkin.DirectUI.DuiButton();
            this.duiIcon1 = new DSkin.DirectUI.DuiIcon();
            this.dSkinGroupBox1.SuspendLayout();
            this.gb2.SuspendLayout();
            this.controlHost3.SuspendLayout();
            this.controlHost2.SuspendLayout();
            this.controlHost1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinGroupBox1
            // 
            this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinGroupBox1.BorderColor = System.Drawing.Color.Silver;
            this.dSkinGroupBox1.Controls.Add(this.tb_count);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel14);
            this.dSkinGroupBox1.Controls.Add(this.tb_price);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel6);
            this.dSkinGroupBox1.Controls.Add(this.tb_title);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel4);
            this.dSkinGroupBox1.Controls.Add(this.tb_tm);
            this.dSkinGroupBox1.Controls.Add(this.dSkinLabel3);
            this.dSkinGroupBox1.Location = new System.Drawing.Point(7, 47);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinGroupBox1.RightBottom")));
            this.dSkinGroupBox1.Size = new System.Drawing.Size(476, 86);
            this.dSkinGroupBox1.TabIndex = 112;
            this.dSkinGroupBox1.Text = "基本信息(必填)";
            // 
            // tb_count
            // 
            this.tb_count.BitmapCache = false;
            this.tb_count.BorderColor = System.Drawing.Color.DimGray;
            this.tb_count.Location = new System.Drawing.Point(394, 51);
            this.tb_count.Name = "tb_count";
            this.tb_count.Size = new System.Drawing.Size(68, 21);
            this.tb_count.TabIndex = 4;
            this.tb_count.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_count.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_count.WaterText = "";
            this.tb_count.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_count.TextChanged += new System.EventHandler(this.tb_count_TextChanged);
            this.tb_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_count_KeyPress);
            // 
            // dSkinLabel14
            // 
            this.dSkinLabel14.Location = new System.Drawing.Point(353, 56);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new System.Drawing.Size(35, 16);
            this.dSkinLabel14.TabIndex = 24;
            this.dSkinLabel14.Text = "库存:";
            // 
            // tb_price
            // 
            this.tb_price.BitmapCache = false;
            this.tb_price.BorderColor = System.Drawing.Color.DimGray;
            this.tb_price.Location = new System.Drawing.Point(394, 22);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(68, 21);
            this.tb_price.TabIndex = 3;
            this.tb_price.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_price.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price.WaterText = "";
            this.tb_price.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_price.TextChanged += new System.EventHandler(this.tb_count_TextChanged);
            this.tb_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_price_KeyPress);
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.Location = new System.Drawing.Point(353, 27);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(35, 16);
            this.dSkinLabel6.TabIndex = 8;
            this.dSkinLabel6.Text = "售价:";
            // 
            // tb_title
            // 
            this.tb_title.BitmapCache = false;
            this.tb_title.BorderColor = System.Drawing.Color.DimGray;
            this.tb_title.Location = new System.Drawing.Point(82, 51);
            this.tb_title.Name = "tb_title";
            this.tb_title.Size = new System.Drawing.Size(208, 21);
            this.tb_title.TabIndex = 2;
            this.tb_title.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_title.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_title.WaterText = "";
            this.tb_title.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_title.TextChanged += new System.EventHandler(this.tb_title_TextChanged);
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.Location = new System.Drawing.Point(16, 56);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel4.TabIndex = 5;
            this.dSkinLabel4.Text = "商品名称:";
            // 
            // tb_tm
            // 
            this.tb_tm.BitmapCache = false;
            this.tb_tm.BorderColor = System.Drawing.Color.DimGray;
            this.tb_tm.Enabled = false;
            this.tb_tm.Location = new System.Drawing.Point(82, 22);
            this.tb_tm.Name = "tb_tm";
            this.tb_tm.Size = new System.Drawing.Size(208, 21);
            this.tb_tm.TabIndex = 1;
            this.tb_tm.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_tm.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_tm.WaterText = "";
            this.tb_tm.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_tm.TextChanged += new System.EventHandler(this.tb_tm_TextChanged);
            this.tb_tm.Leave += new System.EventHandler(this.tb_tm_Leave);
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Location = new System.Drawing.Point(16, 27);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "商品条码:";
            // 
            // gb2
            // 
            this.gb2.BackColor = System.Drawing.Color.Transparent;
            this.gb2.BorderColor = System.Drawing.Color.Silver;
            this.gb2.Controls.Add(this.lab_lirun);
            this.gb2.Controls.Add(this.dSkinLabel24);
            this.gb2.Controls.Add(this.tb_jf);
            this.gb2.Controls.Add(this.dSkinLabel23);
            this.gb2.Controls.Add(this.btn_clear_tag);
            this.gb2.Controls.Add(this.btn_clear_dw);
            this.gb2.Controls.Add(this.db_sdate);
            this.gb2.Controls.Add(this.controlHost3);
            this.gb2.Controls.Add(this.controlHost2);
            this.gb2.Controls.Add(this.controlHost1);
            this.gb2.Controls.Add(this.dSkinLabel18);
            this.gb2.Controls.Add(this.dSkinLabel17);
            this.gb2.Controls.Add(this.pn_jf);
            this.gb2.Controls.Add(this.pn_dz);
            this.gb2.Controls.Add(this.tb_bzq);
            this.gb2.Controls.Add(this.dSkinLabel2);
            this.gb2.Controls.Add(this.dSkinLabel1);
            this.gb2.Controls.Add(this.tb_bz);
            this.gb2.Controls.Add(this.dSkinLabel13);
            this.gb2.Controls.Add(this.btn_sjgl);
            this.gb2.Controls.Add(this.dSkinLabel16);
            this.gb2.Controls.Add(this.dSkinLabel12);
            this.gb2.Controls.Add(this.dSkinLabel11);
            this.gb2.Controls.Add(this.tb_price_vip);
            this.gb2.Controls.Add(this.dSkinLabel10);
            this.gb2.Controls.Add(this.tb_price_in);
            this.gb2.Controls.Add(this.dSkinLabel7);
            this.gb2.Controls.Add(this.tb_gg);
            this.gb2.Controls.Add(this.dSkinLabel8);
            this.gb2.Controls.Add(this.tb_py);
            this.gb2.Controls.Add(this.dSkinLabel9);
            this.gb2.Controls.Add(this.tb_hh);
            this.gb2.Controls.Add(this.dSkinLabel5);
            this.gb2.Location = new System.Drawing.Point(7, 139);
            this.gb2.Name = "gb2";
            this.gb2.RightBottom = ((System.Drawing.Image)(resources.GetObject("gb2.RightBottom")));
            this.gb2.Size = new System.Drawing.Size(476, 269);
            this.gb2.TabIndex = 113;
            this.gb2.Text = "其他信息";
            // 
            // lab_lirun
            // 
            this.lab_lirun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_lirun.AutoSize = false;
            this.lab_lirun.BackColor = System.Drawing.Color.White;
            this.lab_lirun.Font = new System.Drawing.Font("宋体", 9F);
            this.lab_lirun.ForeColor = System.Drawing.Color.Gray;
            this.lab_lirun.Location = new System.Drawing.Point(145, 140);
            this.lab_lirun.Name = "lab_lirun";
            this.lab_lirun.Size = new System.Drawing.Size(74, 16);
            this.lab_lirun.TabIndex = 134;
            this.lab_lirun.Text = "利润：100%";
            this.lab_lirun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinLabel24
            // 
            this.dSkinLabel24.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel24.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel24.Location = new System.Drawing.Point(17, 242);
            this.dSkinLabel24.Name = "dSkinLabel24";
            this.dSkinLabel24.Size = new System.Drawing.Size(151, 14);
            this.dSkinLabel24.TabIndex = 133;
            this.dSkinLabel24.Text = "默认为零，使用全局积分规则";
            // 
            // tb_jf
            // 
            this.tb_jf.BitmapCache = false;
            this.tb_jf.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_jf.Location = new System.Drawing.Point(65, 216);
            this.tb_jf.Name = "tb_jf";
            this.tb_jf.Size = new System.Drawing.Size(38, 21);
            this.tb_jf.TabIndex = 132;
            this.tb_jf.Text = "0";
            this.tb_jf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_jf.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_jf.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_jf.WaterText = "";
            this.tb_jf.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_jf.TextChanged += new System.EventHandler(this.tb_count_TextChanged);
            // 
            // dSkinLabel23
            // 
            this.dSkinLabel23.Location = new System.Drawing.Point(16, 221);
            this.dSkinLabel23.Name = "dSkinLabel23";
            this.dSkinLabel23.Size = new System.Drawing.Size(153, 16);
            this.dSkinLabel23.TabIndex = 131;
            this.dSkinLabel23.Text = "每消费         元  积1分";
            // 
            // btn_clear_tag
            // 
            this.btn_clear_tag.AdaptImage = true;
            this.btn_clear_tag.BaseColor = System.Drawing.Color.White;
            this.btn_clear_tag.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_clear_tag.ButtonBorderWidth = 1;
            this.btn_clear_tag.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clear_tag.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_clear_tag.HoverColor = System.Drawing.Color.Empty;
            this.btn_clear_tag.HoverImage = null;
            this.btn_clear_tag.IsPureColor = true;
            this.btn_clear_tag.Location = new System.Drawing.Point(424, 57);
            this.btn_clear_tag.Name = "btn_clear_tag";
            this.btn_clear_tag.NormalImage = null;
            this.btn_clear_tag.PressColor = System.Drawing.Color.Empty;
            this.btn_clear_tag.PressedImage = null;
            this.btn_clear_tag.Radius = 10;
            this.btn_clear_tag.ShowButtonBorder = true;
            this.btn_clear_tag.Size = new System.Drawing.Size(38, 20);
            this.btn_clear_tag.TabIndex = 126;
            this.btn_clear_tag.Text = "清理";
            this.btn_clear_tag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clear_tag.TextPadding = 0;
            this.btn_clear_tag.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_clear_tag.Click += new System.EventHandler(this.btn_clear_tag_Click);
            // 
            // btn_clear_dw
            // 
            this.btn_clear_dw.AdaptImage = true;
            this.btn_clear_dw.BaseColor = System.Drawing.Color.White;
            this.btn_clear_dw.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_clear_dw.ButtonBorderWidth = 1;
            this.btn_clear_dw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_clear_dw.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_clear_dw.HoverColor = System.Drawing.Color.Empty;
            this.btn_clear_dw.HoverImage = null;
            this.btn_clear_dw.IsPureColor = true;
            this.btn_clear_dw.Location = new System.Drawing.Point(185, 57);
            this.btn_clear_dw.Name = "btn_clear_dw";
            this.btn_clear_dw.NormalImage = null;
            this.btn_clear_dw.PressColor = System.Drawing.Color.Empty;
            this.btn_clear_dw.PressedImage = null;
            this.btn_clear_dw.Radius = 10;
            this.btn_clear_dw.ShowButtonBorder = true;
            this.btn_clear_dw.Size = new System.Drawing.Size(38, 20);
            this.btn_clear_dw.TabIndex = 125;
            this.btn_clear_dw.Text = "清理";
            this.btn_clear_dw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clear_dw.TextPadding = 0;
            this.btn_clear_dw.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_clear_dw.Click += new System.EventHandler(this.btn_clear_dw_Click);
            // 
            // db_sdate
            // 
            this.db_sdate.AutoSize = true;
            this.db_sdate.BackColor = System.Drawing.Color.White;
            this.db_sdate.BitmapCache = false;
            this.db_sdate.Borders.AllColor = System.Drawing.Color.Gainsboro;
            this.db_sdate.Borders.BottomColor = System.Drawing.Color.Gainsboro;
            this.db_sdate.Borders.LeftColor = System.Drawing.Color.Gainsboro;
            this.db_sdate.Borders.RightColor = System.Drawing.Color.Gainsboro;
            this.db_sdate.Borders.TopColor = System.Drawing.Color.Gainsboro;
            this.db_sdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.db_sdate.Location = new System.Drawing.Point(321, 110);
            this.db_sdate.Name = "db_sdate";
            this.db_sdate.Padding = new System.Windows.Forms.Padding(1);
            this.db_sdate.RightBottom = ((System.Drawing.Image)(resources.GetObject("db_sdate.RightBottom")));
            this.db_sdate.Size = new System.Drawing.Size(141, 21);
            this.db_sdate.TabIndex = 12;
            this.db_sdate.zLabColor = System.Drawing.Color.Black;
            this.db_sdate.zLabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.db_sdate.zTbBorldColor = System.Drawing.Color.Transparent;
            this.db_sdate.zTbColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.db_sdate.zTbFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.db_sdate.zTbWidth = 20;
            // 
            // controlHost3
            // 
            this.controlHost3.Controls.Add(this.tb_ghs);
            this.controlHost3.Location = new System.Drawing.Point(321, 83);
            this.controlHost3.Name = "controlHost3";
            this.controlHost3.Size = new System.Drawing.Size(100, 20);
            this.controlHost3.TabIndex = 121;
            this.controlHost3.Text = "controlHost3";
            this.controlHost3.TransparencyKey = System.Drawing.Color.Empty;
            // 
            // tb_ghs
            // 
            this.tb_ghs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_ghs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tb_ghs.FormattingEnabled = true;
            this.tb_ghs.Items.AddRange(new object[] {
            "只",
            "个"});
            this.tb_ghs.Location = new System.Drawing.Point(0, 0);
            this.tb_ghs.Name = "tb_ghs";
            this.tb_ghs.Size = new System.Drawing.Size(100, 20);
            this.tb_ghs.TabIndex = 13;
            this.tb_ghs.Enter += new System.EventHandler(this.tb_ghs_Enter);
            // 
            // controlHost2
            // 
            this.controlHost2.Controls.Add(this.tb_tag);
            this.controlHost2.Location = new System.Drawing.Point(321, 57);
            this.controlHost2.Name = "controlHost2";
            this.controlHost2.Size = new System.Drawing.Size(100, 20);
            this.controlHost2.TabIndex = 121;
            this.controlHost2.Text = "controlHost2";
            this.controlHost2.TransparencyKey = System.Drawing.Color.Empty;
            // 
            // tb_tag
            // 
            this.tb_tag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_tag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tb_tag.FormattingEnabled = true;
            this.tb_tag.Items.AddRange(new object[] {
            "只",
            "个"});
            this.tb_tag.Location = new System.Drawing.Point(0, 0);
            this.tb_tag.Name = "tb_tag";
            this.tb_tag.Size = new System.Drawing.Size(100, 20);
            this.tb_tag.TabIndex = 13;
            this.tb_tag.Enter += new System.EventHandler(this.tb_tag_Enter);
            // 
            // controlHost1
            // 
            this.controlHost1.Controls.Add(this.tb_dw);
            this.controlHost1.Location = new System.Drawing.Point(82, 57);
            this.controlHost1.Name = "controlHost1";
            this.controlHost1.Size = new System.Drawing.Size(100, 25);
            this.controlHost1.TabIndex = 120;
            this.controlHost1.Text = "controlHost1";
            this.controlHost1.TransparencyKey = System.Drawing.Color.Empty;
            // 
            // tb_dw
            // 
            this.tb_dw.BackColor = System.Drawing.Color.White;
            this.tb_dw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_dw.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tb_dw.FormattingEnabled = true;
            this.tb_dw.Items.AddRange(new object[] {
            "只",
            "个"});
            this.tb_dw.Location = new System.Drawing.Point(0, 0);
            this.tb_dw.Name = "tb_dw";
            this.tb_dw.Size = new System.Drawing.Size(100, 20);
            this.tb_dw.TabIndex = 118;
            this.tb_dw.Enter += new System.EventHandler(this.tb_dw_Enter);
            // 
            // dSkinLabel18
            // 
            this.dSkinLabel18.Location = new System.Drawing.Point(16, 196);
            this.dSkinLabel18.Name = "dSkinLabel18";
            this.dSkinLabel18.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel18.TabIndex = 124;
            this.dSkinLabel18.Text = "是否积分:";
            // 
            // dSkinLabel17
            // 
            this.dSkinLabel17.Location = new System.Drawing.Point(16, 169);
            this.dSkinLabel17.Name = "dSkinLabel17";
            this.dSkinLabel17.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel17.TabIndex = 123;
            this.dSkinLabel17.Text = "允许打折:";
            // 
            // pn_jf
            // 
            this.pn_jf.DUIControls.Add(this.jf_n);
            this.pn_jf.DUIControls.Add(this.jf_y);
            this.pn_jf.Location = new System.Drawing.Point(82, 191);
            this.pn_jf.Name = "pn_jf";
            this.pn_jf.Size = new System.Drawing.Size(141, 21);
            this.pn_jf.TabIndex = 122;
            this.pn_jf.Text = "dSkinBaseControl2";
            // 
            // jf_n
            // 
            this.jf_n.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.jf_n.Checked = false;
            this.jf_n.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.jf_n.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.jf_n.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.jf_n.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.jf_n.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.jf_n.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.jf_n.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.jf_n.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.jf_n.CheckRectWidth = 14;
            this.jf_n.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.jf_n.DesignModeCanResize = false;
            this.jf_n.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jf_n.InnerPaddingWidth = 2;
            this.jf_n.InnerRectInflate = 4;
            this.jf_n.Location = new System.Drawing.Point(60, 0);
            this.jf_n.Name = "jf_n";
            this.jf_n.Size = new System.Drawing.Size(38, 19);
            this.jf_n.SpaceBetweenCheckMarkAndText = 3;
            this.jf_n.Text = "否";
            this.jf_n.TextColorDisabled = System.Drawing.Color.Gray;
            this.jf_n.TextOffset = new System.Drawing.Point(0, 2);
            // 
            // jf_y
            // 
            this.jf_y.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.jf_y.Checked = true;
            this.jf_y.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.jf_y.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.jf_y.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.jf_y.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.jf_y.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.jf_y.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.jf_y.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.jf_y.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.jf_y.CheckRectWidth = 14;
            this.jf_y.CheckState = System.Windows.Forms.CheckState.Checked;
            this.jf_y.DesignModeCanResize = false;
            this.jf_y.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jf_y.InnerPaddingWidth = 2;
            this.jf_y.InnerRectInflate = 4;
            this.jf_y.Location = new System.Drawing.Point(-1, 0);
            this.jf_y.Name = "jf_y";
            this.jf_y.Size = new System.Drawing.Size(38, 19);
            this.jf_y.SpaceBetweenCheckMarkAndText = 3;
            this.jf_y.Text = "是";
            this.jf_y.TextColorDisabled = System.Drawing.Color.Gray;
            this.jf_y.TextOffset = new System.Drawing.Point(0, 2);
            // 
            // pn_dz
            // 
            this.pn_dz.DUIControls.Add(this.dz_n);
            this.pn_dz.DUIControls.Add(this.dz_y);
            this.pn_dz.Location = new System.Drawing.Point(82, 164);
            this.pn_dz.Name = "pn_dz";
            this.pn_dz.Size = new System.Drawing.Size(141, 21);
            this.pn_dz.TabIndex = 121;
            this.pn_dz.Text = "dSkinBaseControl1";
            // 
            // dz_n
            // 
            this.dz_n.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dz_n.Checked = false;
            this.dz_n.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.dz_n.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dz_n.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dz_n.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.dz_n.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.dz_n.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.dz_n.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dz_n.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dz_n.CheckRectWidth = 14;
            this.dz_n.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dz_n.DesignModeCanResize = false;
            this.dz_n.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dz_n.InnerPaddingWidth = 2;
            this.dz_n.InnerRectInflate = 4;
            this.dz_n.Location = new System.Drawing.Point(60, 0);
            this.dz_n.Name = "dz_n";
            this.dz_n.Size = new System.Drawing.Size(38, 19);
            this.dz_n.SpaceBetweenCheckMarkAndText = 3;
            this.dz_n.Text = "否";
            this.dz_n.TextColorDisabled = System.Drawing.Color.Gray;
            this.dz_n.TextOffset = new System.Drawing.Point(0, 2);
            // 
            // dz_y
            // 
            this.dz_y.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dz_y.Checked = true;
            this.dz_y.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.dz_y.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dz_y.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dz_y.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.dz_y.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.dz_y.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.dz_y.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dz_y.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dz_y.CheckRectWidth = 14;
            this.dz_y.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dz_y.DesignModeCanResize = false;
            this.dz_y.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dz_y.InnerPaddingWidth = 2;
            this.dz_y.InnerRectInflate = 4;
            this.dz_y.Location = new System.Drawing.Point(0, 0);
            this.dz_y.Name = "dz_y";
            this.dz_y.Size = new System.Drawing.Size(38, 19);
            this.dz_y.SpaceBetweenCheckMarkAndText = 3;
            this.dz_y.Text = "是";
            this.dz_y.TextColorDisabled = System.Drawing.Color.Gray;
            this.dz_y.TextOffset = new System.Drawing.Point(0, 2);
            // 
            // tb_bzq
            // 
            this.tb_bzq.BitmapCache = false;
            this.tb_bzq.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_bzq.Location = new System.Drawing.Point(321, 136);
            this.tb_bzq.Name = "tb_bzq";
            this.tb_bzq.Size = new System.Drawing.Size(141, 21);
            this.tb_bzq.TabIndex = 13;
            this.tb_bzq.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_bzq.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bzq.WaterText = "";
            this.tb_bzq.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_bzq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_bzq_KeyPress);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Location = new System.Drawing.Point(249, 142);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(72, 16);
            this.dSkinLabel2.TabIndex = 120;
            this.dSkinLabel2.Text = "保质期(天):";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Location = new System.Drawing.Point(249, 115);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel1.TabIndex = 118;
            this.dSkinLabel1.Text = "生产日期:";
            // 
            // tb_bz
            // 
            this.tb_bz.BitmapCache = false;
            this.tb_bz.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_bz.Location = new System.Drawing.Point(321, 164);
            this.tb_bz.Multiline = true;
            this.tb_bz.Name = "tb_bz";
            this.tb_bz.Size = new System.Drawing.Size(141, 77);
            this.tb_bz.TabIndex = 14;
            this.tb_bz.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_bz.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.WaterText = "";
            this.tb_bz.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel13
            // 
            this.dSkinLabel13.Location = new System.Drawing.Point(249, 169);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new System.Drawing.Size(35, 16);
            this.dSkinLabel13.TabIndex = 116;
            this.dSkinLabel13.Text = "备注:";
            // 
            // btn_sjgl
            // 
            this.btn_sjgl.AdaptImage = true;
            this.btn_sjgl.BaseColor = System.Drawing.Color.White;
            this.btn_sjgl.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_sjgl.ButtonBorderWidth = 1;
            this.btn_sjgl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sjgl.HoverColor = System.Drawing.Color.Empty;
            this.btn_sjgl.HoverImage = null;
            this.btn_sjgl.IsPureColor = true;
            this.btn_sjgl.Location = new System.Drawing.Point(424, 84);
            this.btn_sjgl.Name = "btn_sjgl";
            this.btn_sjgl.NormalImage = null;
            this.btn_sjgl.PressColor = System.Drawing.Color.Empty;
            this.btn_sjgl.PressedImage = null;
            this.btn_sjgl.Radius = 10;
            this.btn_sjgl.ShowButtonBorder = true;
            this.btn_sjgl.Size = new System.Drawing.Size(38, 20);
            this.btn_sjgl.TabIndex = 113;
            this.btn_sjgl.Text = "管理";
            this.btn_sjgl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sjgl.TextPadding = 0;
            this.btn_sjgl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sjgl.Click += new System.EventHandler(this.btn_sjgl_Click);
            // 
            // dSkinLabel16
            // 
            this.dSkinLabel16.Location = new System.Drawing.Point(249, 88);
            this.dSkinLabel16.Name = "dSkinLabel16";
            this.dSkinLabel16.Size = new System.Drawing.Size(48, 16);
            this.dSkinLabel16.TabIndex = 110;
            this.dSkinLabel16.Text = "供货商:";
            // 
            // dSkinLabel12
            // 
            this.dSkinLabel12.Location = new System.Drawing.Point(249, 61);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel12.TabIndex = 109;
            this.dSkinLabel12.Text = "商品类别:";
            // 
            // dSkinLabel11
            // 
            this.dSkinLabel11.Location = new System.Drawing.Point(16, 61);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel11.TabIndex = 108;
            this.dSkinLabel11.Text = "商品单位:";
            // 
            // tb_price_vip
            // 
            this.tb_price_vip.BitmapCache = false;
            this.tb_price_vip.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_price_vip.Location = new System.Drawing.Point(82, 110);
            this.tb_price_vip.Name = "tb_price_vip";
            this.tb_price_vip.Size = new System.Drawing.Size(141, 21);
            this.tb_price_vip.TabIndex = 8;
            this.tb_price_vip.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_price_vip.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_vip.WaterText = "";
            this.tb_price_vip.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_price_vip.TextChanged += new System.EventHandler(this.tb_count_TextChanged);
            this.tb_price_vip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_price_vip_KeyPress);
            // 
            // dSkinLabel10
            // 
            this.dSkinLabel10.Location = new System.Drawing.Point(16, 115);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new System.Drawing.Size(48, 16);
            this.dSkinLabel10.TabIndex = 20;
            this.dSkinLabel10.Text = "会员价:";
            // 
            // tb_price_in
            // 
            this.tb_price_in.BitmapCache = false;
            this.tb_price_in.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_price_in.Location = new System.Drawing.Point(82, 137);
            this.tb_price_in.Name = "tb_price_in";
            this.tb_price_in.Size = new System.Drawing.Size(141, 21);
            this.tb_price_in.TabIndex = 9;
            this.tb_price_in.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_price_in.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_price_in.WaterText = "";
            this.tb_price_in.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_price_in.TextChanged += new System.EventHandler(this.tb_count_TextChanged);
            this.tb_price_in.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_price_in_KeyPress);
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.Location = new System.Drawing.Point(16, 142);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(48, 16);
            this.dSkinLabel7.TabIndex = 19;
            this.dSkinLabel7.Text = "进货价:";
            // 
            // tb_gg
            // 
            this.tb_gg.BitmapCache = false;
            this.tb_gg.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_gg.Location = new System.Drawing.Point(82, 83);
            this.tb_gg.Name = "tb_gg";
            this.tb_gg.Size = new System.Drawing.Size(141, 21);
            this.tb_gg.TabIndex = 7;
            this.tb_gg.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_gg.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_gg.WaterText = "";
            this.tb_gg.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.Location = new System.Drawing.Point(16, 88);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(35, 16);
            this.dSkinLabel8.TabIndex = 16;
            this.dSkinLabel8.Text = "规格:";
            // 
            // tb_py
            // 
            this.tb_py.BitmapCache = false;
            this.tb_py.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_py.Location = new System.Drawing.Point(321, 30);
            this.tb_py.Name = "tb_py";
            this.tb_py.Size = new System.Drawing.Size(141, 21);
            this.tb_py.TabIndex = 10;
            this.tb_py.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_py.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_py.WaterText = "";
            this.tb_py.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel9
            // 
            this.dSkinLabel9.Location = new System.Drawing.Point(249, 35);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new System.Drawing.Size(48, 16);
            this.dSkinLabel9.TabIndex = 14;
            this.dSkinLabel9.Text = "拼音码:";
            // 
            // tb_hh
            // 
            this.tb_hh.BitmapCache = false;
            this.tb_hh.BorderColor = System.Drawing.Color.Gainsboro;
            this.tb_hh.Location = new System.Drawing.Point(82, 30);
            this.tb_hh.Name = "tb_hh";
            this.tb_hh.Size = new System.Drawing.Size(141, 21);
            this.tb_hh.TabIndex = 5;
            this.tb_hh.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_hh.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_hh.WaterText = "";
            this.tb_hh.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Location = new System.Drawing.Point(16, 35);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(60, 16);
            this.dSkinLabel5.TabIndex = 8;
            this.dSkinLabel5.Text = "商品货号:";
            // 
            // bc_line1
            // 
            this.bc_line1.Borders.TopColor = System.Drawing.Color.Silver;
            this.bc_line1.DUIControls.Add(this.btn_add);
            this.bc_line1.Location = new System.Drawing.Point(7, 414);
            this.bc_line1.Name = "bc_line1";
            this.bc_line1.Size = new System.Drawing.Size(476, 55);
            this.bc_line1.TabIndex = 114;
            this.bc_line1.Text = "dSkinBaseControl1";
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.BaseColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btn_add.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btn_add.Controls.Add(this.duiIcon1);
            this.btn_add.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.HoverColor = System.Drawing.Color.Empty;
            this.btn_add.IsPureColor = true;
            this.btn_add.Location = new System.Drawing.Point(336, 7);
            this.btn_add.Name = "btn_add";
            this.btn_add.PressColor = System.Drawing.Color.Empty;
            this.btn_add.Size = new System.Drawing.Size(120, 35);
            this.btn_add.Text = "确定";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_add.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.btn_add_MouseClick);
            // 
            // duiIcon1
            // 
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = System.Drawing.Color.White;
            this.duiIcon1.Icon = ((DSkin.Common.FontAwesomeChars)(61846));
            this.duiIcon1.Location = new System.Drawing.Point(15, 9);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.Size = new System.Drawing.Size(19, 18);
            // 
            // Form_Goods_Edit
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(0, 153, 203)};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(60, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(490, 476);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.bc_line1);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.dSkinGroupBox1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Goods_Edit";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.Silver;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑商品";
            this.Load += new System.EventHandler(this.Form_Goods_Add_Load);
            this.Shown += new System.EventHandler(this.Form_Goods_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Goods_Add_KeyDown);
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.controlHost3.ResumeLayout(false);
            this.controlHost2.ResumeLayout(false);
            this.controlHost1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
