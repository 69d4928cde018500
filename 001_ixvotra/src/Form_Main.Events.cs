/*
 * Event handlers and report loaders for the main back-office form: day, month and year sales
 * summaries, goods and member maintenance, shop and payment settings, backup and restore, and
 * option fields written straight into the shared info.zCon configuration. Report loaders turn
 * filter combo boxes into nullable query arguments for zSqlite, total the returned rows, and queue
 * the grid and label update through setGdData with BeginInvoke. The month report is built on a
 * worker thread while Form_Loading is shown modally, with info.loading set true before the worker
 * starts and cleared by the worker. Goods handlers pick clothing-specific forms when
 * info.zCon.mchType is "fuzhuang" and reload the list through btn_find_good_Click afterwards.
 * Configuration changes persist through zSqlite.saveConfig(info.zCon.Str), which runs when the
 * form closes and when the yz settings are saved.
 */
using System;
using System.Collections.Generic;
using DSkin.Common;
using DSkin.Controls;
using ixvotra.tool;
using Newtonsoft.Json;
using DSkin.DirectUI;
using System.Windows.Forms;
using ixvotra.data;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Threading;
using NPOI.SS.Formula.Atp;
using NPOI.Util;
using Msg = ixvotra.tool.Msg;

namespace ixvotra
{
	public partial class Form_Main: MyForm
	{
		/// <summary>
		/// 加载日销售信息列表于datagridview
		/// </summary>
		private void loadDaySales_Start()
		{
			// Each filter stays null unless its combo box shows something other than its
			// placeholder caption, so a combo left on "收银员", "销售员" or "支付方式" puts no restriction
			// on the query.
			string cashier = null;
			string paymethod = null;
			string seller = null;
			int goodsTypeNo=0;


			if(this.cb_day_cashier.Text != "收银员")
			{
				cashier = this.cb_day_cashier.Text.Trim();
			}
			
			if(this.cb_day_seller.Text != "销售员")
			{
				seller = this.cb_day_seller.Text.Trim();
			}
			

			if(this.cb_day_paymethod.Text != "支付方式")
			{
				paymethod = this.cb_day_paymethod.Text.Trim();
			}
			
			// Maps the goods-type combo to the query code: 1 for the "有码" entry, 2 for the "无码"
			// entry, and 0 for anything else, including the default caption.
			switch (this.cb_day_goodsType.Text)
			{
				case "统计有码商品":
					goodsTypeNo = 1;
					break;
				case "统计无码商品":
					goodsTypeNo = 2;
					break;
				default:
					goodsTypeNo = 0;
					break;
			}	
			
			List<zOrder> zOrders = zSqlite.getDaySaleList(this.dtp_day.Value, cashier, seller,paymethod, goodsTypeNo);
			
			double totalSales=0;
			double totalMaoli=0;
			double maoliRate=0;
			
			// Sums money and gross profit over every returned order; the rate is profit over sales
			// times 100, e.g. 50 profit on 200 sales gives 25, shown as "25.00%".
			foreach (var order in zOrders)
			{
				totalSales+=order.Money;
				totalMaoli+=order.Maoli;
			}

			maoliRate=zTool.ConvertToDouble(totalMaoli/(totalSales)*100);
			
			string totalInfo="销售额总计："+totalSales.ToString("0.00")+"元      毛利："+totalMaoli.ToString("0.00")+"元      利润率："+maoliRate.ToString("0.00")+"%";
			
			// BeginInvoke queues setGdData onto the form's UI thread, so the label and grid change
			// there while this method returns at once and clears info.loading.
			OutDelegate ocpersent = new OutDelegate(setGdData);
			BeginInvoke(ocpersent, totalInfo, zOrders,this.lab_day_info,this.gd_sales );
			info.loading = false;
		}

		private void loadMonSales()
		{
			// Columns are cleared and rebuilt on every call, so repeated report requests do not
			// stack duplicate columns; each DataPropertyName names the row-object property (Day,
			// Itemcount, Refund, Sales, Maoli, ProfitRate, OrderCount) that the column shows.
			this.gd_sales_mon.Columns.Clear();

            DSkinGridListColumn dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "日期";
            dataGridViewColumn1.Item.Width = 200;
            dataGridViewColumn1.DataPropertyName = "Day";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

            dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "销售件数";
            dataGridViewColumn1.Item.Width = 100;
            dataGridViewColumn1.DataPropertyName = "Itemcount";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

            dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "退货";
            dataGridViewColumn1.Item.Width = 100;
            dataGridViewColumn1.DataPropertyName = "Refund";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

            dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "销售总额";
            dataGridViewColumn1.Item.Width = 100;
            dataGridViewColumn1.DataPropertyName = "Sales";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

            dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "毛利润";
            dataGridViewColumn1.Item.Width = 100;
            dataGridViewColumn1.DataPropertyName = "Maoli";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

            dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "毛利率";
            dataGridViewColumn1.Item.Width = 100;
            dataGridViewColumn1.DataPropertyName = "ProfitRate";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

            dataGridViewColumn1 = new DSkinGridListColumn();

            dataGridViewColumn1.Item.Text = "订单";
            dataGridViewColumn1.Item.Width = 100;
            dataGridViewColumn1.DataPropertyName = "OrderCount";
            this.gd_sales_mon.Columns.Add(dataGridViewColumn1);

			// info.loading is set before the worker starts, and the modal Form_Loading blocks this
			// handler until it is closed; the worker clears info.loading after queuing the grid
			// update.
			Thread t = new Thread(loadMonSales_Start);
			info.loading = true;
			
			t.Start();
			Form_Loading loadingForm=new Form_Loading();
			loadingForm.ShowDialog();
		}
		/// <summary>
		/// 加载月销售信息列表于datagridview
		/// </summary>
		private void loadMonSales_Start()
		{
			DateTime dtpMon;
			// The month combo must hold text in exact yyyyMM form, which parses to midnight on the
			// first day of that month; any other text makes ParseExact throw FormatException.
			dtpMon = DateTime.ParseExact(this.cb_mon_pick.Text,"yyyyMM",System.Globalization.CultureInfo.InvariantCulture);
			
			string cashier = null;
			string paymethod = null;
			string seller = null;
			int goodsTypeNo=0;
			
			// Same placeholder-to-null filter rules and goods-type codes as the day report, read
			// from the month tab's controls.
			if(this.cb_mon_cashier.Text != "收银员")
			{
				cashier = this.cb_mon_cashier.Text.Trim();
			}
			
			if(this.cb_mon_seller.Text != "销售员")
			{
				seller = this.cb_mon_seller.Text.Trim();
			}
			
			if(this.cb_mon_paymethod.Text != "支付方式")
			{
				paymethod = this.cb_mon_paymethod.Text.Trim();
			}
			
			switch (this.cb_mon_goodsType.Text)
			{
				case "统计有码商品":
					goodsTypeNo = 1;
					break;
				case "统计无码商品":
					goodsTypeNo = 2;
					break;
				default:
					goodsTypeNo = 0;
					break;
			}	

			List<zDaySales> mSales = zSqlite.getMonSaleList( dtpMon , cashier, seller, paymethod,goodsTypeNo );
			
			double totalSales=0;
			double totalMaoli=0;
			double maoliRate=0;
			
			// Totals come from the per-day rows (Sales and Maoli), not from individual orders, and
			// feed the same summary text format as the day report.
			foreach (zDaySales day in mSales)
			{
				totalSales+=day.Sales;
				totalMaoli+=day.Maoli;
			}

			maoliRate=zTool.ConvertToDouble(totalMaoli/(totalSales)*100);
			
			string totalInfo="销售额总计："+totalSales.ToString("0.00")+"元      毛利："+totalMaoli.ToString("0.00")+"元      利润率："+maoliRate.ToString("0.00")+"%";
			
			OutDelegate ocpersent = new OutDelegate(setGdData);
			
			BeginInvoke(ocpersent, totalInfo, mSales,this.lab_mon_info,this.gd_sales_mon );
			info.loading = false;
		}
		
		/// <summary>
		/// Fills the year tab's labels from one zSqlite.getYearSaleList call that returns every
		/// figure through out parameters; the profit percentage is maoli divided by sales times
		/// 100.
		/// </summary>
		private void loadYearSales(DateTime year)
		{	
			double maoli=0,sales=0;
			int ordernum,users;
			double refundmoney=0,refundnum=0,refundprice=0;
			
			zSqlite.getYearSaleList(year,out ordernum, out sales,out maoli,  out users,out refundnum, out refundmoney, out refundprice);
			this.lab_year_persent.Text = zTool.ConvertToDouble(maoli/sales*100).ToString("0.00")+"%";
			this.lab_year_sales.Text=sales.ToString("0.00");
			this.lab_year_maoli.Text=maoli.ToString("0.00");
			this.lab_year_ordernum.Text=ordernum.ToString();
			this.lab_year_users.Text=users.ToString();
			this.lab_year_kc_sl.Text=refundnum+"件";
			this.lab_year_kc_value.Text=refundmoney.ToString("0.00");
			this.lab_year_kc_price.Text=refundprice.ToString("0.00");
		}

		/// <summary>
		/// Opens the add form matching the shop type, then reloads the goods list once the modal
		/// dialog closes so a newly added item appears.
		/// </summary>
		void btn_add_spll_Click(object sender, EventArgs e)
		{
			if (info.zCon.mchType == "fuzhuang")
			{
				Fu_Goods_Add addForm=new Fu_Goods_Add();
				addForm.ShowDialog();
				
			}
			else
			{
				Form_Goods_Add addForm=new Form_Goods_Add();
				addForm.ShowDialog();
			}

			btn_find_good_Click(null,null);
		}
		
		void btn_import_Click(object sender, EventArgs e)
		{
			
			Form_Goods_Import inportForm=new Form_Goods_Import();
			inportForm.ShowDialog();
		}
		
		/// <summary>
		/// Searching goes through the loader for the current shop type; other handlers call this
		/// with null arguments just to refresh the list.
		/// </summary>
		void btn_find_good_Click(object sender, EventArgs e)
		{
			if (info.zCon.mchType == "fuzhuang")
			{
				loadGoods_Fu();
			}
			else
			{
				loadGoods();
			}

		}

		void tb_find_spll_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		void tb_find_spll_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the search; afterwards a search text of exactly 13 characters is cleared
			// so the next entry starts empty, while shorter or longer text stays for refining.
			if(e.KeyCode == Keys.Enter)
			{
				this.btn_find_good_Click(sender,null);
				if (this.tb_goods_search.Text.Trim().Length == 13)
				{
					this.tb_goods_search.Text="";
				}
			}

		}
		
		void dSkinGridList1_AcceptTask(object sender, AcceptTaskEventArgs e)
		{
		
		}
		
		void btn_user_search_Click(object sender, EventArgs e)
		{
			// Single quotes are doubled before the key goes into the SQL string literal, e.g.
			// O'Neil becomes O''Neil; the key is matched against userid, phone and name with LIKE.
			string key=tb_user_search.Text.Trim().Replace("'","''");
			string sql="select * from user where (userid like '%"+key+"%' or phone like '%"+key+"%' or name like '%"+key+"%')";
			string tag=cb_user_tag.Text.Trim();

			// A tag other than "所有会员" adds a member-type condition; the sort clause comes from
			// UserOrderBy, indexed by the text of the sort combo box.
			if(tag!="所有会员")
			{
				sql +=" and type = '"+tag.Replace("'","''")+"'";
			}
			
			sql+=" order by "+UserOrderBy[cb_user_orderby.Text];
			
			loadUser(sql);
		}

		void smi_user_1_Click(object sender, EventArgs e)
		{
			// Cell 1 of the selected member row holds the userid, which is used to load the full
			// member record for the dialog.
			string userid=this.gd_user.SelectedItem.Cells[1].Text;
			Form_User2 userForm=new Form_User2();
			userForm.User=(zSqlite.getUser(userid));
			userForm.ShowShadow = false;
			userForm.ShowDialog();
		}
		
		void smi_user2_Click(object sender, EventArgs e)
		{
			string userid=this.gd_user.SelectedItem.Cells[1].Text;
			Form_User_Recharge rechargeForm=new Form_User_Recharge();
			rechargeForm.User=(zSqlite.getUser(userid));
			rechargeForm.ShowDialog();
		}
		
		void smi_user3_Click(object sender, EventArgs e)
		{
			string userid=this.gd_user.SelectedItem.Cells[1].Text;
			Form_User_Dh dhForm=new Form_User_Dh();
			dhForm.User=(zSqlite.getUser(userid));
			dhForm.ShowDialog();
		}

		void smi_user4_Click(object sender, EventArgs e)
		{
			// Cell 1 holds the userid and cell 4 the display name; after confirmation the member
			// row and the member's jf_record and balance_record rows are deleted, and the list is
			// refreshed by rerunning the search.
			string userid=this.gd_user.SelectedItem.Cells[1].Text.Replace("'","''");
			string userName=this.gd_user.SelectedItem.Cells[4].Text;

			Msg msgForm = new Msg();
			msgForm.Info = "确定删除会员【"+userName+"】 ？";
			msgForm.Btn_cancel_visable = true;
			msgForm.ShowDialog();
			
			if (msgForm.DialogResult == DialogResult.OK)
			{
				zSqlite.doSql("delete from user where userid = '"+userid+"'");
				zSqlite.doSql("delete from jf_record where userid = '"+userid+"'");
				zSqlite.doSql("delete from balance_record where userid = '"+userid+"'");
				btn_user_search_Click(null,null);
			}

		}
		
		void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Collection<DSkinGridListRow> selectedItems = this.gd_goods.SelectedItems;
			// The count is checked first, so with nothing selected no confirmation is shown; the
			// goods barcode sits in cell 1 of each selected row.
			if(selectedItems.Count > 0 && zTool.msg("确定删除选中商品？",true))
			{
				foreach (DSkinGridListRow item in selectedItems)
				{
					zSqlite.doSql("delete from goods where tm='"+item.Cells[1].Text.Replace("'","''")+"'");
					// For clothing shops the barcode's rows in sizelist are deleted as well as its
					// goods row.
					if (info.zCon.mchType == "fuzhuang")
					{
						zSqlite.doSql("delete from sizelist where goodstm='"+item.Cells[1].Text.Replace("'","''")+"'");
					}
				}
			
				btn_find_good_Click(null,null);
			}
		}
		
		void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (info.zCon.mchType == "fuzhuang")
			{
				Fu_Goods_Edit goodsEditForm=new Fu_Goods_Edit();
				goodsEditForm.From_tm = this.gd_goods.SelectedItem.Cells[1].Text;
				goodsEditForm.ShowDialog();
			}
			else
			{
				Form_Goods_Edit goodsEditForm=new Form_Goods_Edit();
				goodsEditForm.From_tm = this.gd_goods.SelectedItem.Cells[1].Text;
				goodsEditForm.ShowDialog();
			}

			// The list is reloaded only while the grid shows page 1, so a user on a later page
			// keeps their place.
			if(this.gd_goods.PageIndex == 1)
			{
				btn_find_good_Click(null,null);
			}

		}

		void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Writes the whole configuration string to the database on close, so option changes
			// made elsewhere on this form are kept.
			zSqlite.saveConfig(info.zCon.Str);
		}

		void tb_shopName_TextChanged(object sender, EventArgs e)
		{

		}

		void tb_yzAppID_TextChanged(object sender, EventArgs e)
		{
			if (this.tb_yzAppID.Text == "" && this.tb_yz_AppSecret.Text == "")
			{
				info.zCon.yzAppId=this.tb_yzAppID.Text.Trim();
				info.zCon.yzAppSec=this.tb_yz_AppSecret.Text.Trim();
			}
		}

		void tb_yz_AppSecret_TextChanged(object sender, EventArgs e)
		{
			if (this.tb_yzAppID.Text == "" && this.tb_yz_AppSecret.Text == "")
			{
				info.zCon.yzAppId=this.tb_yzAppID.Text.Trim();
				info.zCon.yzAppSec=this.tb_yz_AppSecret.Text.Trim();
			}
		}
		
		void btn_yzSave_Click(object sender, EventArgs e)
		{
			// Both yz fields must be non-blank; values are trimmed, stored in info.zCon and saved
			// to the database before the QR code is requested.
			if (this.tb_yzAppID.Text.Trim() == "" || this.tb_yz_AppSecret.Text.Trim() == "")
			{
				zTool.msg("请正确填写参数！",false);
				return;
			}
			info.zCon.yzAppId=this.tb_yzAppID.Text.Trim();
			info.zCon.yzAppSec=this.tb_yz_AppSecret.Text.Trim();
			zSqlite.saveConfig(info.zCon.Str);
			
			// 收款二维码: the payment service draws it for this AppID
			try
			{
				string url="http://user.payhost.example/youzan/qrcode.php?appId="+Uri.EscapeDataString(info.zCon.yzAppId)+"&appSecret="+Uri.EscapeDataString(info.zCon.yzAppSec);
				System.Net.HttpWebRequest request=(System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
				// The request waits at most 3000 ms; any failure in the request or in decoding the
				// image ends in the catch and a message.
				request.Timeout=3000;
				using (System.Net.WebResponse response=request.GetResponse())
				{
					// The MemoryStream is left open because an Image created by Image.FromStream
					// needs its stream for as long as the image is used.
					System.IO.MemoryStream ms=new System.IO.MemoryStream();
					response.GetResponseStream().CopyTo(ms);
					this.pb_qrcode.Image=System.Drawing.Image.FromStream(ms);
				}
			}
			catch (Exception)
			{
				zTool.msg("获取收款二维码失败，请检查网络后重试！",false);
			}
		}
		
		void btn_webPayList_Click(object sender, EventArgs e)
		{
			// Saving requires a QR image already fetched by btn_yzSave_Click; the dialog filter
			// offers only .jpg names.
			if (this.pb_qrcode.Image != null)
			{
				this.saveFileDialog1.Filter="JPG文件(*.jpg)|*.jpg";
				if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					string name=this.saveFileDialog1.FileName;
					this.pb_qrcode.Image.Save(name);
				}
			}
			else
			{
				zTool.msg("请先生成二维码！",false);
			}
		}
		
		void btn_clearGoods_Click(object sender, EventArgs e)
		{
			if (zTool.msg("此操作不可恢复！确定要清空商品吗？",true))
			{
				zSqlite.clearAllGoods();
			}
		}
		
		void btn_wxpay_save_Click(object sender, EventArgs e)
		{
			// The admin account cannot configure this payment type; the other account must also
			// fill in all three fields before anything is sent.
			if (info.loginCashier.Userid == "admin")
			{
				zTool.msg("admin帐号不能使用微信支付！",false);
				return;
			}
			
			if (this.tb_wxpay_appid.Text.Trim()=="" || this.tb_wxpay_key.Text.Trim()=="" || this.tb_wxpay_mchid.Text.Trim()=="")
			{
				zTool.msg("请正确填写参数！",false);
				return;
			}
		
			
			string type="wxpay";
			string param="userId="+info.loginCashier.Userid+"&type="+type+"&wxAppId="+this.tb_wxpay_appid.Text.Trim()+"&wxMchId="+this.tb_wxpay_mchid.Text.Trim()+"&wxKey="+this.tb_wxpay_key.Text.Trim();
			
			HttpHelper http=new HttpHelper();
			
			// Settings are posted to the remote account service, and success is recognised only by
			// the reply text containing "修改成功"; any other reply is shown as an error.
			string retdata=http.GetHtml("http://user.shopcloud.example/user/update.php", "POST",param );
			
			if (retdata.Contains("修改成功"))
			{
				// A test payment of 0.1 is started with an order id from the current time down to
				// milliseconds (17 digits from yyyyMMddHHmmssfff); only an OK result enables the
				// payment type, stored in config as "是" or "否".
				Form_Pos_Cash_WxPay2 ff=new Form_Pos_Cash_WxPay2();
				ff.Order=new zOrder();
				ff.Order.OrderId=DateTime.Now.ToString("yyyyMMddHHmmssfff");
				ff.Order.Money=0.1;
				ff.PayType="wx";
				ff.IsTest=true;
				ff.ShowDialog();
				
				if(ff.DialogResult == DialogResult.OK)
				{
					zTool.msg("微信支付设置成功！",false);
					this.cb_wxpay.Checked=true;
					info.zCon.wxPay="是";
				}
				else
				{
					zTool.msg("支付失败，请正确填写参数！",false);
					this.cb_wxpay.Checked=false;
					info.zCon.wxPay="否";
				}
			}
			else
			{
				MessageBox.Show("错误："+retdata);
			}

		}
		
		void btn_shopinfo_save_Click(object sender, EventArgs e)
		{
			// For admin the shop details are saved to the local cashier record only; other
			// accounts post them to the remote service first and update locally only after a
			// successful reply.
			if (info.loginCashier.Userid == "admin")
			{
				info.loginCashier.Phone=this.tb_phone.Text.Trim();
				info.loginCashier.Address=this.tb_address.Text.Trim();
				info.loginCashier.Name=this.tb_shopName.Text.Trim();
				zSqlite.editUser(info.loginCashier, "cashier");
				
				zTool.msg("店铺信息修改成功！",false);
				info.zCon.shopName=this.tb_shopName.Text.Trim();
				return;
			}
			
			string type="userInfo";
			// Shop name and address are URL-encoded so spaces, non-ASCII text and '&' do not break
			// the form-encoded parameter string.
			string shopName=System.Web.HttpUtility.UrlEncode(this.tb_shopName.Text.Trim());
			string address=System.Web.HttpUtility.UrlEncode(this.tb_address.Text.Trim());
			string param="userId="+info.loginCashier.Userid+"&type="+type+"&shopName="+shopName+"&phone="+this.tb_phone.Text.Trim()+"&address="+address;
			
			HttpHelper http=new HttpHelper();
			
			string retdata=http.GetHtml("http://user.shopcloud.example/user/update.php", "POST",param );
			
			if (retdata.Contains("修改成功"))
			{
				info.loginCashier.Phone=this.tb_phone.Text.Trim();
				info.loginCashier.Address=this.tb_address.Text.Trim();
				info.loginCashier.Name=this.tb_shopName.Text.Trim();
				zSqlite.editUser(info.loginCashier, "cashier");
				
				zTool.msg("店铺信息修改成功！",false);
				info.zCon.shopName=this.tb_shopName.Text.Trim();
			}
			else
			{
				MessageBox.Show("错误："+retdata);
			}
		}
		
		void btn_alipay_save_Click(object sender, EventArgs e)
		{
			if (info.loginCashier.Userid == "admin")
			{
				zTool.msg("admin帐号不能设置支付宝支付！",false);
				return;
			}
			
			if (this.tb_alipay_appid.Text.Trim()=="" || this.tb_alipay_private_key.Text.Trim()=="" || this.tb_alipay_public_key.Text.Trim()=="")
			{
				zTool.msg("请正确填写参数！",false);
				return;
			}
		
			string type="alipay";
			// The keys are URL-encoded so characters such as '+', '/' and '=' reach the server
			// unchanged in the form body.
			string pubKey=System.Web.HttpUtility.UrlEncode(this.tb_alipay_public_key.Text.Trim());
			string priKey=System.Web.HttpUtility.UrlEncode(this.tb_alipay_private_key.Text.Trim());
			string param="userId="+info.loginCashier.Userid+"&type="+type+"&aliAppId="+this.tb_alipay_appid.Text.Trim()+"&aliPubKey="+pubKey+"&aliPriKey="+priKey;
			
			HttpHelper http=new HttpHelper();
			
			string retdata=http.GetHtml("http://user.shopcloud.example/user/update.php", "POST",param );
			
			if (retdata.Contains("修改成功"))
			{
				// Same test flow as the wxpay setup, with PayType "ali"; only a confirmed test
				// payment turns the option on.
				Form_Pos_Cash_WxPay2 ff=new Form_Pos_Cash_WxPay2();
				ff.Order=new zOrder();
				ff.Order.OrderId=DateTime.Now.ToString("yyyyMMddHHmmssfff");
				ff.Order.Money=0.1;
				ff.PayType="ali";
				ff.IsTest=true;
				ff.ShowDialog();
				
				if(ff.DialogResult == DialogResult.OK)
				{
					zTool.msg("支付宝支付设置成功！",false);
					this.cb_alipay.Checked=true;
					info.zCon.aliPay="是";
				}
				else
				{
					zTool.msg("支付失败，请正确填写参数！",false);
					this.cb_alipay.Checked=false;
					info.zCon.aliPay="否";
				}
			}
			else
			{
				MessageBox.Show("错误："+retdata);
			}
			
		}
		
		void btn_shopinfo_editpass_Click(object sender, EventArgs e)
		{
			Form_Main_ChangePass changePassForm=new Form_Main_ChangePass();
			changePassForm.ShowDialog();
		}
		
		void cb_alipay_Click(object sender, EventArgs e)
		{
			// Unchecking turns the option off right away; checking is undone at first and left to
			// btn_alipay_save_Click, which re-checks the box only after a successful test payment,
			// so a failed or refused setup leaves it unchecked.
			if (this.cb_alipay.Checked == false)
			{
				this.cb_alipay.Checked=false;
				info.zCon.aliPay="否";
				return;
			}
			else
			{
				this.cb_alipay.Checked=false;
			}
			
			this.btn_alipay_save_Click(sender,e);
		}
		
		void cb_wxpay_Click(object sender, EventArgs e)
		{
			// Same rule as the alipay box: the wxpay box ends up checked only when
			// btn_wxpay_save_Click's test payment succeeds.
			if (this.cb_wxpay.Checked == false)
			{
				this.cb_wxpay.Checked=false;
				info.zCon.wxPay="否";
				return;
			}
			else
			{
				this.cb_wxpay.Checked=false;
			}
			
			this.btn_wxpay_save_Click(sender,e);
		}

		
		void btn_data_restore_Click(object sender, EventArgs e)
		{

			this.openFileDialog1.Filter="数据备份(*.jybak)|*.jybak";
			// The dialog opens in the backup folder under the program's startup directory; the
			// chosen name must contain ".jybak".
			this.openFileDialog1.InitialDirectory =Application.StartupPath+"\\backup";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				if (!this.openFileDialog1.FileName.Contains(".jybak"))
				{
					zTool.msg("请选择一个数据备份文件！",false);
					return;
				}
				
				if (zTool.RestoreData(this.openFileDialog1.FileName))
				{
					zTool.msg("数据恢复成功！请重新打开软件读取数据！", false);
					// After a successful restore the configuration string is reloaded from the
					// restored database before loadData refreshes the form.
					info.zCon.Str=zSqlite.getConfig(info.zCon.Str);
					
					loadData();
				}
				else
				{
					zTool.msg("数据恢复失败，请关闭收银台，再重新打开后台尝试恢复！", false);
				}
				
			}
			
		}
		
		void btn_data_backup_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter="备份数据(*.jybak)|*.jybak";
			
			if(this.saveFileDialog1.ShowDialog()==DialogResult.OK)
			{
				string name=this.saveFileDialog1.FileName;
				zTool.BackupData(name);
				
				zTool.msg("备份成功！", false);
			}
		}

		void lab_shopid_Click(object sender, EventArgs e)
		{
		}
		
		void btn_sales_day_Click(object sender, EventArgs e)
		{	
			loadDaySales();
		}
		
		void btn_sales_mon_Click(object sender, EventArgs e)
		{
			loadMonSales();
		}
		
		void btn_sales_year_Click(object sender, EventArgs e)
		{
			// The year combo must hold exactly four digits; it parses to the start of that year
			// and otherwise throws FormatException.
			DateTime year = DateTime.ParseExact(this.cb_year_pick.Text,"yyyy",System.Globalization.CultureInfo.InvariantCulture);
			loadYearSales(year);
		}

		void btn_clearSales_Click(object sender, EventArgs e)
		{
			// zTool.msg with true acts as a confirmation and returns whether the user accepted;
			// sales are cleared only then.
			if (zTool.msg("此操作不可恢复！确定要清空数据吗？",true))
			{
				zSqlite.clearSales();
			}

		}
		
		void tb_jf_TextChanged(object sender, EventArgs e)
		{
			
			// Values of 0 or below are replaced by 1, and writing the text back raises this
			// handler again, which then sees 1; the stored value is rounded to one decimal with
			// the default to-even rounding, e.g. 2.36 becomes 2.4 and 2.25 becomes 2.2.
			double jf=zTool.ConvertToDouble(this.tb_jf.Text);
			if (jf <= 0)
			{
				jf = 1;
				this.tb_jf.Text=jf.ToString();
			}
			
			
			info.zCon.Jf=Math.Round(jf,1);
		}
		
		void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.shopcloud.example/archives/67");
		}
		
		void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.shopcloud.example/archives/80");
		}
		
		void btn_user_output_Click(object sender, EventArgs e)
		{
			zTool.outputList(this.gd_user);
		}
		
		void gd_sales_ItemClick(object sender, DSkinGridListMouseEventArgs e)
		{
			// Cell 2 holds the order id; rows with an empty id open nothing.
			string orderId=e.Item.Cells[2].Text;
			if(orderId != "")
			{
				Form_Pos_SaleList salelistForm=new Form_Pos_SaleList();
				salelistForm.FindOrder = orderId;
				salelistForm.ShowDialog();
			}
		}
		void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			if(info.zCon.mchType == "fuzhuang")
			{
				Fu_Goods_FastRuku FastForm = new Fu_Goods_FastRuku();
				// The selected row's barcode from cell 1 is passed to the stock-entry form for the
				// current shop type, and the list is reloaded afterwards only on page 1.
				FastForm.Tm = this.gd_goods.SelectedItem.Cells[1].Text;
				FastForm.ShowDialog();
			}
			else
			{
				Form_Jin_Caigou_FastRuku FastForm = new Form_Jin_Caigou_FastRuku();
				FastForm.Tm = this.gd_goods.SelectedItem.Cells[1].Text;
				FastForm.ShowDialog();
			}
			if(this.gd_goods.PageIndex == 1)
			{
				btn_find_good_Click(null,null);
			}
		}
		void btn_sale_list_Click(object sender, EventArgs e)
		{
			DateTime start = this.dtp_salelist_start.Value.Date;
			DateTime end = this.dtp_salelist_end.Value.Date;
			
			// The range is rejected when the end date falls after start plus 12 months; an end
			// exactly twelve months after the start still passes.
			if(start.AddMonths(12)<end)
			{
				zTool.msg("选择时间范围不能大于12个月！",false);
				
				return;
			}
			
			loadSaleList();	
		}
		
		void gd_user_ItemDoubleClick(object sender, DSkinGridListRowEventArgs e)
		{
			
		}
		
		void btn_sale_ranking_Click(object sender, EventArgs e)
		{
			DateTime start = this.dtp_salelist_start.Value.Date;
			DateTime end = this.dtp_salelist_end.Value.Date;
			
			if(start.AddMonths(12)<end)
			{
				zTool.msg("选择时间范围不能大于12个月！",false);
				
				return;
			}
			
			loadSaleRanking();	
		}
		
		void cb_salelist_tag_TextChanged(object sender, EventArgs e)
		{
			// Choosing "全部分类" unchecks every DuiCheckBox item and clears the stored tag string;
			// items that are not DuiCheckBox fail the cast and are skipped.
			if ( cb_salelist_tag.Text == "全部分类")
			{
				foreach (var  item  in  cb_salelist_tag.Items)
				{
					try
					{
						((DuiCheckBox)item).Checked=false;
					}
					catch (Exception)
					{
					}
				}
				cb_salelist_tag.Tag="";
			}
			
		}
		
		void cb_salelist_tag_CheckedChanged(object sender, EventArgs e)
		{
			string tag="";
			// Rebuilds the tag string from all checked items in list order, each wrapped in triple
			// braces, e.g. checking A and B gives "{{{A}}}{{{B}}}", and nothing checked gives an
			// empty string; it is kept in the combo's Tag.
			foreach (var item in  cb_salelist_tag.Items)
			{
				try
				{
					DuiCheckBox x = (DuiCheckBox)item;
					
					if ( x.Checked)
					{
						tag+="{{{"+x.Text+"}}}";
					}
					
				}
				catch(Exception)
				{
					
				}
				
			}

			cb_salelist_tag.Tag = tag;
		}
		void btn_sales_tag_Click(object sender, EventArgs e)
		{
			DateTime start = this.dtp_tag_start.Value.Date;
			DateTime end = this.dtp_tag_end.Value.Date;
			
			// Same twelve-month range limit as the sales list, applied to the tag report's own
			// date pickers.
			if(start.AddMonths(12)<end)
			{
				zTool.msg("选择时间范围不能大于12个月！",false);
				return;
			}
			
			loadTagSales();
		}
		
		
		void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			Collection<DSkinGridListRow> slr= this.gd_goods.SelectedItems;
			// Batch editing needs at least two selected rows; with one or none the user is told to
			// select several with Shift.
			if (slr.Count > 1)
			{
				Form_Goods_MultiEdit med=new Form_Goods_MultiEdit();
				med.Items=slr;
				med.ShowDialog();
			}
			else
			{
				zTool.msg("批量编辑请按住Shift选择多个商品！",false);
			}
		}
		void cb_gnxx_wuma_CheckedChanged(object sender, EventArgs e)
		{
			info.zCon.Jf_Wuma=this.cb_gnxx_wuma.Checked;
		}
		
		void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			// Each selected row's barcode from cell 1 is looked up again, so the label form gets
			// full goods records; with nothing selected the form is not opened.
			List<zGood>goodsList =new List<zGood>();
			
			Collection<DSkinGridListRow> slr = this.gd_goods.SelectedItems;
			if (slr.Count > 0 )
			{
				foreach (DSkinGridListRow item in  slr)
				{
					string tm = item.Cells[1].Text;
					goodsList.Add( zSqlite.getGoods(tm) );
				}
				
				Form_Main_LabPrint ff=new Form_Main_LabPrint();
				ff.AddedGoods=goodsList;
				ff.ShowDialog();
			}
		}
		
		void tb_kc_min_TextChanged(object sender, EventArgs e)
		{
			// The following handlers write option values straight into info.zCon as they change;
			// they reach the database through the configuration save on close.
			info.zCon.kc_min_sl=zTool.ConvertToDouble(this.tb_kc_min.Text);
		}
		
		void cb_kc_min_CheckedChanged(object sender, EventArgs e)
		{
			info.zCon.kc_min=this.cb_kc_min.Checked;
		}
		
		void tb_kc_min_KeyDown(object sender, KeyEventArgs e)
		{
			
		}
		
		void tb_kc_min_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key filtering goes through zTool.justInt with true here and false for the jf box.
			zTool.justInt(sender,e,true);
		}
		
		void tb_jf_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender,e,false);
		}

		void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			Form_Goods_ChaiFen chaifenForm=new Form_Goods_ChaiFen();
			chaifenForm.From_tm = this.gd_goods.SelectedItem.Cells[1].Text;
			chaifenForm.ShowDialog();
			
			// After splitting, the list is reloaded only when the grid is on page 1, as with the
			// other goods edits.
			if(this.gd_goods.PageIndex == 1)
			{
				btn_find_good_Click(null,null);
			}
		}

		void btn_clearUsers_Click(object sender, EventArgs e)
		{
			if (zTool.msg("此操作不可恢复！确定要清空用户吗？", true))
			{
				zSqlite.clearAllUsers();
			}
		}
		void tb_kc_yujing_min_TextChanged(object sender, EventArgs e)
		{
			// The alert quantity is parsed as an integer, unlike the minimum stock value above,
			// which is kept as a double.
			info.zCon.kc_yujing_sl=zTool.ConvertToInt(this.tb_kc_yujing_min.Text);
		}
			void tb_goods_linqi_day_TextChanged(object sender, EventArgs e)
			{
				info.zCon.kc_linqi_day=zTool.ConvertToInt(this.tb_goods_linqi_day.Text);
			}
			
			void cb_kc_yujing_CheckedChanged(object sender, EventArgs e)
			{
				info.zCon.kc_yujing=this.cb_kc_yujing.Checked;
			}
	}
}
