/*
 * Runs a dialog for entering one goods record: it reads barcode, name, prices, stock count and
 * other attributes from the designer-built controls, checks them, and writes the record through
 * SqlHepler, optionally followed by an initial stock adjustment. The integer from_id selects the
 * mode: 1 and 3 run the barcode lookup on show when from_tm is set, 4 copies an existing zGood
 * into the fields, and 3 raises ev for each saved record and keeps the window open. When the
 * barcode box is left and the code is not found locally, a background thread fetches a JSON
 * description into netGoodsHtml. It then posts editCtrl to the UI thread, which fills in the name,
 * spec and price. A shared TextChanged handler caps numeric entries at info.MaxInt and recomputes
 * the profit label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ixvotra.data;
using ixvotra.tool;
using DSkin.Controls;
using DSkin.Forms;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ixvotra
{
    public partial class Form_Goods_Add : MyForm
    {//商品资料新增界面
        /// <summary>
        /// One helper instance is shared by every handler for the duplicate lookup, the insert, the
        /// stock adjustment and the tag clearing.
        /// </summary>
        private SqlHepler zSqlite = new SqlHepler();
        /// <summary>
        /// Used only to post editCtrl to the UI thread through BeginInvoke from the lookup thread.
        /// </summary>
        public delegate void BugTicketEventHandler();
        /// <summary>
        /// Raised only in mode 3, with the saved zGood as sender and null args; it is invoked
        /// directly, so a caller using mode 3 must subscribe before the first save.
        /// </summary>
        public event EventHandler ev;
        /// <summary>
        /// Copied into tb_tm on Shown; after a successful save in modes 1 and 4 it holds the saved
        /// barcode, so a caller can read it once DialogResult is OK.
        /// </summary>
        private string from_tm = "";
        public int From_id
        {
            get { return from_id; }
            set { from_id = value; }
        }
        public string From_tm
        {
            get { return from_tm; }
            set { from_tm = value; }
        }
        private int from_id = 0;
        /// <summary>
        /// Written by the lookup thread and read by editCtrl on the UI thread; the write happens
        /// before BeginInvoke queues editCtrl, so editCtrl sees the new text.
        /// </summary>
        private string netGoodsHtml = "";
        /// <summary>
        /// Read only in mode 4 to fill the controls; saving always builds a fresh zGood from the
        /// fields.
        /// </summary>
        private zGood item = new zGood();
        internal zGood Item
        {
            get { return item; }
            set { item = value; }
        }

        public Form_Goods_Add()
        {
            InitializeComponent();
        }

        private void Form_Goods_Add_Load(object sender, EventArgs e)
        {

        }
        private void Form_Goods_Add_Shown(object sender, EventArgs e)
        {
            // tb_tm is filled before the lookup below, because tb_tm_Leave reads the barcode from
            // the box itself.
            tb_tm.Text = from_tm;
            ///静态进入窗口
            
            if (from_tm != "")
            {
                if (from_id == 1 || from_id == 3)
                {
                    // Calling the Leave handler with null arguments runs the same duplicate check
                    // and network lookup as leaving the box.
                    tb_tm_Leave(null, null);
                }
            }
            //双击进入编辑窗口
            if (from_id == 4)
            {
                loadGoodsInfo(item);
            }

        }
        /// <summary>
        /// Checks run in this order: barcode, name, sale price, then in mode 3 the purchase price;
        /// the first failure focuses that field and returns before anything is written.
        /// </summary>
        private void btn_add_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            #region 数据验证
            zGood goo = new zGood();
            goo.Tm = tb_tm.Text.Trim();
            goo.Title = tb_title.Text.Trim();
            double jiage = zTool.ConvertToDouble(tb_price.Text);
            double slcount = zTool.ConvertToDouble(tb_count.Text);
            double jiageV = zTool.ConvertToDouble(tb_price_vip.Text);
            double jiageIn = zTool.ConvertToDouble(tb_price_in.Text);

            goo.Price = jiage;
            // Stock is saved as 0 here; the entered count goes through editGoodsKucun below, or in
            // mode 3 onto goo.Sl just before ev is raised.
            goo.Sl = 0;
            goo.Price_vip = jiageV;
            goo.Price_in = jiageIn;

            goo.Bzq = zTool.ConvertToInt(tb_bzq.Text);
            goo.Jfforgood = zTool.ConvertToDouble(tb_jf.Text);

            if (goo.Tm == string.Empty)
            {
                zTool.msg("条码不能为空!", false);
                tb_tm.Focus();
                return;
            }
            if (goo.Title == string.Empty)
            {
                zTool.msg("商品名称不能为空!", false);
                tb_title.Focus();
                return;
            }
            // The shared TextChanged handler caps entries above info.MaxInt at exactly MaxInt, so
            // a price equal to the cap is rejected along with zero and negative prices.
            if (jiage <= 0 || jiage == info.MaxInt)
            {
                zTool.msg("请输入有效价格!", false);
                tb_price.Focus();
                return;
            }
            if(from_id==3&&jiageIn<=0)
            {
                zTool.msg("请输入进货价!", false);
                tb_price_in.Focus();
                return;
            }
            #endregion
            #region 读取界面数据
            goo.Hh = tb_hh.Text.Trim();
            goo.Pym = tb_py.Text.Trim();
            goo.Gg = tb_gg.Text.Trim();
            goo.Dw = tb_dw.Text.Trim();
            goo.Tag = tb_tag.Text.Trim();
            goo.Ghs = tb_ghs.Text.Trim();
            goo.Sdate = zTool.dateToTimestamp(db_sdate.Text);
            goo.Bz = tb_bz.Text.Trim();
            // loadGoodsInfo treats only the stored value "是" as checked, so whatever TrueOrFalse
            // returns must match that for edits to show the right radio.
            goo.Dz = zTool.TrueOrFalse(dz_y.Checked).ToString();
            goo.Jf = zTool.TrueOrFalse(jf_y.Checked).ToString();
            goo.Cdate = DateTime.Now.ToString("yyyy-MM-dd");
            #endregion
            // When addGoods returns false, no field is cleared, so the user can correct the entry
            // and press the button again.
            if (zSqlite.addGoods(goo))//所有参数都正确 写入数据库
            {
                //进货调整
                if (from_id != 3)
                {
                    // Only a positive count records stock; for example count 5 with purchase price
                    // 3.5 calls editGoodsKucun(goo, barcode, 5, 3.5) with the JinBz note set.
                    if (slcount > 0)
                    {
                        goo.JinBz = "新增商品";
                        zSqlite.editGoodsKucun(goo, goo.Tm, slcount, goo.Price_in);
                    }
                }
                
                // from_tm is captured before the fields are cleared below, because the clearing
                // also runs on this path after Close.
                if (from_id == 1 || from_id == 4)
                {
                    from_tm = tb_tm.Text.Trim();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (from_id == 3)
                {
                    goo.Sl = slcount;
                    ev(goo, null);
                    zTool.msg("新增商品成功，您可以继续新增商品或关闭窗口！", false);
                    
                    tb_tm.Focus();
                }
                else
                {
                    zTool.msg("新增商品成功！", false);
                   
                    tb_tm.Focus();
                }
                // Clearing the title triggers tb_title_TextChanged, and clearing the price boxes
                // triggers the profit recompute. Unit, category, supplier, points rate, date and
                // the radios are kept for the next entry.
                tb_tm.Text = "";//清空输入框
                tb_title.Text = "";
                tb_price.Text = "";
                tb_count.Text = "";
                tb_price_vip.Text = "";
                tb_price_in.Text = "";
                tb_hh.Text= "";
                tb_py.Text = "";
                tb_gg.Text = "";
                tb_bz.Text = "";
                tb_bzq.Text = "";
                return;
            }
            else
            {
                zTool.msg("新增商品失败！", false); return;
            }
        }

        private void tb_tm_TextChanged(object sender, EventArgs e)
        {

        }
        private void getGhsList()
        {
            // The list is rebuilt from the database each time the box gains focus, so suppliers
            // edited through btn_sjgl appear without reopening the form.
            tb_ghs.Items.Clear();
            List<zGhs> list = zSqlite.getGhsList();
            foreach (zGhs item in list)
            {
                tb_ghs.Items.Add(item.G_name);
            }
        }
        /// <summary>
        /// 填充分组信息
        /// </summary>
        private void getTagList(string table)
        {
            // Only "danwei" and "tag" fill a box; any other table name is queried but adds no
            // items.
            if (table == "danwei")
            {
                this.tb_dw.Items.Clear();
            }
            if (table == "tag")
            {
                this.tb_tag.Items.Clear();
            }
            string val = zSqlite.getTagList(table);
            // The stored value holds items wrapped in braces; the lazy match takes each {...}
            // group, so "{a}{b}{}" yields a and b, and the empty group is skipped.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("\\{.*?\\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.MatchCollection matches = r.Matches(val);
            foreach (System.Text.RegularExpressions.Match m in matches)
            {
                String str = m.Value.Trim(new char[] { '{', '}' });
                if (table == "danwei" && str != string.Empty)
                {
                    this.tb_dw.Items.Add(str);
                }
                if (table == "tag" && str != string.Empty)
                {
                    this.tb_tag.Items.Add(str);
                }
            }
        }

        /// <summary>
        /// 打开供应商管理界面
        /// </summary>
        private void btn_sjgl_Click(object sender, EventArgs e)
        {
            Form_Ghs_List frm = new Form_Ghs_List();
            // Opened as a modal window; the supplier box reloads the next time it gains focus.
            frm.ShowDialog();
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
        /// The price, count, shelf-life, member-price and purchase-price boxes all share this key
        /// filter with the same flag.
        /// </summary>
        private void tb_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_count_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }
        private void tb_bzq_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_price_vip_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_price_in_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_tm_Leave(object sender, EventArgs e)
        {
            // Focus moves to the title first, so the Enter key path and the Shown path also leave
            // the caret on the name field.
            tb_title.Focus();
            // getGoods returns a record with an empty Tm when the barcode is not in the local
            // database.
            if (zSqlite.getGoods(tb_tm.Text.Trim()).Tm == "")
            {
                // Editing mode skips the network lookup so loaded values are not overwritten.
                if (from_id == 4)
                {
                    return;
                }
                ParameterizedThreadStart ts = new ParameterizedThreadStart(this.getNetGoodsInfo);
                Thread thread = new Thread(ts);
                // A background thread keeps the form responsive during the request and does not
                // keep the process alive after the window closes.
                thread.IsBackground = true;
                thread.Start(tb_tm.Text);
            }
            else
            {
                zTool.msg("商品已经存在，请更换条码！", false);
                tb_tm.Text = "";
                tb_tm.Focus();
            }
        }

        /// <summary>
        /// Runs on the worker thread with a 3000 ms timeout; any failure, including a timeout or an
        /// HTTP error, is swallowed, so the fields keep whatever the user typed.
        /// </summary>
        public void getNetGoodsInfo(object code)
        {
            try{
            //HttpWebRequest 类为用户提供丰富而生动的 API，从而可以通过 Internet 发送请求和接收响应。 有关详细信息，请参见 HttpWebRequest。
            HttpWebRequest myRequest = WebRequest.Create("http://barcode.example/tm/index.php?code=" + code) as HttpWebRequest;
            myRequest.Method = "GET";//可以使用GET和POST方法发送数据。对GET 方法来说，把参数数据队列加到请求URL中；而对POST方法，则把参数数据队列在HTML头之后以数据流的形式发送。
            myRequest.ProtocolVersion = HttpVersion.Version11;
            myRequest.Timeout = 3000;//毫秒
            //HttpWebResponse 类提供了对从 Internet 资源返回的 HTTP 响应的访问。 有关详细信息，请参见 HttpWebResponse。
            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
            StreamReader loResponseStream = new StreamReader(myResponse.GetResponseStream(), Encoding.UTF8);
            netGoodsHtml = loResponseStream.ReadToEnd();
            BugTicketEventHandler eh = new BugTicketEventHandler(this.editCtrl);
            // Controls may only be touched on the UI thread, so the update is queued there instead
            // of being called directly.
            this.BeginInvoke(eh);
            }catch(Exception ex){}
        }

        /// <summary>
        /// 监听键盘按键   
        /// </summary>
        private void Form_Goods_Add_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // KeyPreview lets the form see Enter first: in the barcode box it runs the lookup,
            // anywhere else it saves.
            if (e.KeyCode == Keys.Enter)
            {
                if(tb_tm.Focused){tb_tm_Leave(null,null);return;}
                btn_add_MouseClick(null, null);
            }
        }
        /// <summary>
        /// 显示网络信息   
        /// </summary>
        public void editCtrl()
        {
            // A response of 10 characters or fewer is treated as having no goods data.
            if (netGoodsHtml.Length<=10)
            {
                return;
            }
            try
            {
                JObject json = (JObject)JsonConvert.DeserializeObject(netGoodsHtml);
                // A missing key makes the indexer return null, and ToString then throws; the catch
                // leaves every field unchanged in that case.
                string goodsName = json["goodsName"].ToString();
                string trademark = json["trademark"].ToString();
                string price = json["price"].ToString();
                string spec = json["spec"].ToString();
                if (goodsName != string.Empty)
                {
                    // The trademark is prefixed unless it is already part of the name: name "Cola"
                    // with trademark "Acme" becomes "AcmeCola", while an empty trademark is always
                    // contained and changes nothing.
                    if (!goodsName.Contains(trademark))
                    {
                        goodsName = trademark + goodsName;
                    }

                    tb_gg.Text = spec;
                    tb_title.Text = goodsName;
                    tb_price.Text = price;
                    tb_price.Focus();
                }
                
            }
            catch (Exception ex){}
            
        }

        private void tb_title_TextChanged(object sender, EventArgs e)
        {
            // The pinyin code is regenerated on every title change, which replaces anything typed
            // into tb_py earlier.
            tb_py.Text = zTool.ConvertPingYin(tb_title.Text, true);
        }
        /// <summary>
        /// 清理商品分类
        /// </summary>
        private void btn_clear_tag_Click(object sender, EventArgs e)
        {
            if (zTool.msg("确定清空商品分类？", true))
            {
                // This empties column t in every row of the table; the list is then reloaded so
                // the box shows the cleared state.
                zSqlite.doSql("update tag set t =''");
                getTagList("tag");
            }
        }

        private void btn_clear_dw_Click(object sender, EventArgs e)
        {
            if (zTool.msg("确定清空商品单位？", true))
            {
                zSqlite.doSql("update danwei set t =''");
                getTagList("danwei");
            }
        }

        private void loadGoodsInfo(zGood item)
        {
            tb_title.Text = item.Title;
            tb_hh.Text = item.Hh;
            tb_dw.Text = item.Dw; tb_gg.Text = item.Gg;
            // tb_py is set after the title, so the stored code replaces the one generated by
            // tb_title_TextChanged.
            tb_py.Text = item.Pym;
            tb_tag.Text = item.Tag;
            tb_ghs.Text = item.Ghs;
            tb_bz.Text = item.Bz;
            tb_jf.Text = item.Jfforgood.ToString();
            // Zero or negative amounts leave their boxes empty instead of showing 0.
            if (item.Price > 0)
            { tb_price.Text = item.PriceStr; }
            if (item.Price_in > 0) { tb_price_in.Text = item.Price_in_Str; }
            if (item.Price_vip > 0) { tb_price_vip.Text = item.Price_vip.ToString("0.00"); }
            if (item.Bzq > 0) { tb_bzq.Text = item.Bzq.ToString(); }
            if (item.Dz == "是")
            {dz_y.Checked = true;dz_n.Checked = false;}
            else
            { dz_y.Checked = false; dz_n.Checked = true; }
            if (item.Jf == "是")
            { jf_y.Checked = true; jf_n.Checked = false; }
            else
            { jf_y.Checked = false; jf_n.Checked = true; }
            // A timestamp that fails to convert leaves the date box unchanged.
            try { if (item.Sdate > 0) { db_sdate.Text = zTool.timeStampToDate(item.Sdate).ToString("yyyy-MM-dd"); } }catch(Exception ex){}
            tb_tm.Focus(); //最后设为在条码栏焦点
        }

        /// <summary>
        /// Shared by the sale price, member price, purchase price, count and points boxes; it caps
        /// the box that changed, but the margin uses only the sale and purchase prices.
        /// </summary>
        private void tb_price_in_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox sp = (DSkinTextBox)sender;
            if (zTool.ConvertToDouble(sp.Text) > info.MaxInt)
            {
                sp.Text = info.MaxInt.ToString();
            }
            double price = zTool.ConvertToDouble(tb_price.Text);
            double price_in = zTool.ConvertToDouble(tb_price_in.Text);
            // For example, price 10 and purchase price 8 give round(2 / 10 * 100) = 20, shown as
            // "利润：20%"; if either price is zero or less, the label shows the default 100%.
            double lirun = Math.Round((price - price_in) / price * 100, 0);
            if (price_in > 0 && price > 0)
            {
                lab_lirun.Text = "利润："+lirun + "%";
            }
            else { lab_lirun.Text = "利润：100%"; }
        }
        /// <summary>
        /// 去除特殊字符
        /// </summary>
        private void tb_tm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed characters reach KeyPress, so these symbols are blocked when typed.
            if (e.KeyChar == ' ' || e.KeyChar == '*' || e.KeyChar == '/' 
                || e.KeyChar == '+' || e.KeyChar == '=' || e.KeyChar == '\\' || e.KeyChar == '、')
            {
                e.Handled = true; return;
            }
        }
    }
}
