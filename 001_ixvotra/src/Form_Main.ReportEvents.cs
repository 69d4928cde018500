/*
 * Handles events on the main form's goods, sales-list and report tabs. Most handlers do one of
 * three things: copy a setting into the shared zCon state, pass a grid to zTool.outputList for
 * export, or set a pair of date pickers to a span ending now before a query is run. Report queries
 * go through loadUserReport and loadJinReport, started by a button or by Enter in a text box.
 * Printing creates a zPrint with null and hands it a grid's DataSource, cast to its list type.
 */
using DSkin.Controls;
using ixvotra.data;
using static ixvotra.info;
using ixvotra.tool;
using Newtonsoft.Json.Linq;
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BarcodeLib;
using System.Security.Cryptography;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Newtonsoft.Json;


namespace ixvotra
{
	public partial class Form_Main : MyForm
	{
		
		#region 获取数据
		private void cb_goods_linqi_CheckedChanged(object sender, EventArgs e)
		{
			// Copied straight into shared zCon state, so other code reads the checkbox value
			// without touching the control.
			zCon.kc_linqi = cb_goods_linqi.Checked;
		}
		#endregion
		private void Form_Main_Shown(object sender, EventArgs e)
		{
			// Runs once, when the form is first displayed; kcYujing is called before the goods
			// browsing tab is opened.
			zTool.kcYujing();
			tab_goods("商品浏览");
		}

        private void btn_salelist_output_Click(object sender, EventArgs e)
        {
			zTool.outputList(gd_salelist);
        }
        private void tb_price_round_zj_KeyPress(object sender, KeyPressEventArgs e)
        {
			zTool.justInt(sender,e,true);
        }

        private void tb_price_round_zj_TextChanged(object sender, EventArgs e)
        {
			int round = zTool.ConvertToInt(tb_price_round_zj.Text);
			// Places kept when rounding prices, limited to 0..2; anything outside falls back to 2,
			// the widest kept.
			// Text is written back only when the value was clamped; that raises TextChanged again,
			// and the second pass sees an in-range value and stops there. Bad input such as "5" shows as "2".
			if (round < 0 || round > 2) {
				round = 2;
				tb_price_round_zj.Text = round.ToString();
			}
			// Stored in shared zCon state, so other code picks up the new setting without reading
			// the text box.
			zCon.cash_price_round_zj = round;
        }
        private void tb_price_round_TextChanged(object sender, EventArgs e)
        {
			int round = zTool.ConvertToInt(tb_price_round.Text);
			// Text is written back only when the value was clamped, as above.
			if (round < 0 || round > 2) {
				round = 2;
				tb_price_round.Text = round.ToString();
			}
			zCon.cash_price_round = round;
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
        	//修改商品
			string barcode=gd_goods.SelectedItem.Cells[1].Text;
			// A mchType of "fuzhuang" opens the Fu_Goods_Add editor, and any other value opens
			// Form_Goods_Add; both get From_id 4 and open modally.
			if (zCon.mchType == "fuzhuang") {
				new Fu_Goods_Add(){Item = this.zSqlite.getGoods(barcode),From_id=4}.ShowDialog();
			} else {
				new Form_Goods_Add(){Item = this.zSqlite.getGoods(barcode),From_id=4}.ShowDialog();
			}
			
			// The list is reloaded through the search handler only when page 1 is shown; on other
			// pages the rows keep their old values until the next search.
			if (gd_goods.PageIndex == 1) {
				btn_find_good_Click(null, null);
			}
        }

        private void btn_saletag_output_Click(object sender, EventArgs e)
        {
			zTool.outputList(gd_sales_tag);
        }

        private void btn_sale_day_print_Click(object sender, EventArgs e)
        {
        	zPrint pt=new zPrint(null);
			// The DataSource must really be a List<zOrder>, or the cast throws
			// InvalidCastException; the picked day is passed as a yyyy-MM-dd string.
			pt.printDaySales((System.Collections.Generic.List<zOrder>)this.gd_sales.DataSource,this.dtp_day.Value.ToString("yyyy-MM-dd"));
        }

        private void btn_sale_mon_print_Click(object sender, EventArgs e)
        {
        	
        	zPrint pt=new zPrint(null);
			// The month label comes straight from the combo box text, and the DataSource must be a
			// List<zDaySales>.
			pt.printMonSales((System.Collections.Generic.List<ixvotra.data.zDaySales>)this.gd_sales_mon.DataSource,this.cb_mon_pick.Text);
        }

        private void btn_saleReport_userReport_Click(object sender, EventArgs e)
        {
			DateTime start = dtp_saleReport_userReport_start.Value.Date;
			DateTime end = dtp_saleReport_userReport_end.Value.Date;
			// Only the date parts are compared. For example, a start on the 15th and an end two
			// years later on the 16th is rejected, while an end on the 15th passes.
			if (start.AddMonths(24) < end) {
				zTool.msg("选择时间范围不能大于24个月！", false);
				return;
			}
			loadUserReport();
        }

        private void gd_saleReport_userReport_ItemClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
			// Column 2 holds the user id, and an empty cell means there is no user to open.
			string user_id = e.Item.Cells[2].Text;
			if (user_id != string.Empty)
			{
				new Form_User2(){User = zSqlite.getUser(user_id)}.ShowDialog();
			}
        }

        private void cb_sale_userReport_cashier_Click(object sender, EventArgs e)
        {

        }

        private void dSkinTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void llab_day_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Formatting today as yyyyMMdd and parsing it back gives today at midnight, so the
            // span runs from 00:00 to now; InvariantCulture keeps the parse independent of the
            // machine's locale.
            DateTime start = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            dtp_jinReport_start.Value = start;
            dtp_jinReport_end.Value = DateTime.Now;
        }

        private void llab_week_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The start keeps the current time of day, so the span is exactly seven times 24
            // hours.
            dtp_jinReport_start.Value = DateTime.Now.AddDays(-7);
            dtp_jinReport_end.Value = DateTime.Now;
        }

        private void llab_mon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtp_jinReport_start.Value = DateTime.Now.AddMonths(-1);
            dtp_jinReport_end.Value = DateTime.Now;
        }

        private void llab_year_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Parsing only "yyyy" gives January 1 of the current year at midnight, so this link
            // covers the year to date. The user-report year link instead goes back a full year.
            DateTime start = DateTime.ParseExact(DateTime.Now.ToString("yyyy"), "yyyy", System.Globalization.CultureInfo.InvariantCulture);
            dtp_jinReport_start.Value = start;
            dtp_jinReport_end.Value = DateTime.Now;
        }

        private void btn_jinReport_Click(object sender, EventArgs e)
        {
            loadJinReport();
        }

        private void tb_jinReport_tm_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tb_jinReport_tm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this box runs the same query as the button.
            if (e.KeyCode == Keys.Return)
            {
                loadJinReport();
            }
        }

        private void btn_jinReport_output_Click(object sender, EventArgs e)
        {
            zTool.outputList(gd_jinReport);
        }

        private void tb_saleReport_userReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                loadUserReport();
            }
        }

        private void btn_goods_output_Click(object sender, EventArgs e)
        {
        	zTool.outputList(gd_goods);
        }

        private void btn_goods_import_Click(object sender, EventArgs e)
        {
        	Form_Goods_Import form=new Form_Goods_Import();
        	form.ShowDialog();
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			// Both pickers get the current time; the range check in the report button handler uses
			// only the date parts.
			dtp_saleReport_userReport_start.Value = DateTime.Now;
			dtp_saleReport_userReport_end.Value = DateTime.Now;
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_saleReport_userReport_start.Value = DateTime.Now.AddDays(-7);
			dtp_saleReport_userReport_end.Value = DateTime.Now;
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_saleReport_userReport_start.Value = DateTime.Now.AddMonths(-1);
			dtp_saleReport_userReport_end.Value = DateTime.Now;
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_saleReport_userReport_start.Value = DateTime.Now.AddYears(-1);
			dtp_saleReport_userReport_end.Value = DateTime.Now;
        }

        private void gd_salelist_ItemClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
			// The value in column 2 of the selected row is copied into the sale list search box;
			// the search itself is not started here.
			string tm=gd_salelist.SelectedItem.Cells[2].Text;
			tb_salelist_tm.Text=tm;
        }
        
        


		#region 查看交易记录

        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_salelist_start.Value = DateTime.Now;
			dtp_salelist_end.Value = DateTime.Now;
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_salelist_start.Value = DateTime.Now.AddDays(-7);
			dtp_salelist_end.Value = DateTime.Now;
        }

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_salelist_start.Value = DateTime.Now.AddMonths(-1);
			dtp_salelist_end.Value = DateTime.Now;
        }

        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			dtp_salelist_start.Value = DateTime.Now.AddYears(-1);
			dtp_salelist_end.Value = DateTime.Now;
        }
		#endregion

		protected override void Dispose(bool disposing)
		{
			// components is created by the designer and can be null, so it is checked before it is
			// disposed; base.Dispose then releases the form itself.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
	}
}
