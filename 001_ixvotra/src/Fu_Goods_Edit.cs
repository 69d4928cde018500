/*
 * Implements a dialog for editing an existing goods record, found by its barcode, together with
 * its color/size variants. On Load, the size and color pickers are filled from the database, then
 * the record for `from_tm` is loaded and its variant list `cmList` is bound to the grid. Adding a
 * variant, deleting one or changing its quantity writes to the database at once and reloads
 * `cmList`. The confirm button copies the text fields into a freshly fetched record, validates it
 * and saves it with `editGoods`. `from_id` selects the mode checked by the add path and the Shown
 * handler.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ixvotra.data;
using ixvotra.tool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ixvotra
{
	public class Fu_Goods_Edit : MyForm
	{
		public Fu_Goods_Edit()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Barcode of the record to edit. Set it before the form is shown, because Load passes it
		/// to `loadGoodsInfo` and Shown copies it into `tb_tm`.
		/// </summary>
		public string From_tm
		{
			get
			{
				return this.from_tm;
			}
			set
			{
				this.from_tm = value;
			}
		}

		/// <summary>
		/// Mode code compared against 1 and 3: mode 1 closes with OK after an add, and mode 3
		/// requires a cost price and raises `ev`.
		/// </summary>
		public int From_id
		{
			get
			{
				return this.from_id;
			}
			set
			{
				this.from_id = value;
			}
		}

		/// <summary>
		/// Raised only by the mode-3 add path, with the saved goods object as the sender and null
		/// as the event arguments.
		/// </summary>
		public event EventHandler ev;

		/// <summary>
		/// Runs before Shown, so every field is already filled when Shown copies `from_tm` into the
		/// barcode box.
		/// </summary>
		private void Form_Goods_Add_Load(object sender, EventArgs e)
		{
			this.loadSizes();
			this.loadColors();
			this.loadGoodsInfo(this.from_tm);
		}

		/// <summary>
		/// Rebuilds all four columns on each call and rebinds `cmList.Items`, so call it after
		/// `cmList.Items` is replaced. The item-click and delete handlers read cells 2 (quantity)
		/// and 3 (barcode), so keep this column order.
		/// </summary>
		private void loadColorAndSizeList()
		{
			this.gd_size.Columns.Clear();
			DSkinGridListColumn column = new DSkinGridListColumn();
			column.Item.Text = "尺码";
			column.Item.Width = 80;
			column.DataPropertyName = "Size";
			this.gd_size.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "颜色";
			column.Item.Width = 80;
			column.DataPropertyName = "Color";
			this.gd_size.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "数量";
			column.Item.Width = 80;
			column.DataPropertyName = "Sl";
			this.gd_size.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "条码";
			column.Item.Width = 120;
			column.DataPropertyName = "Tm";
			this.gd_size.Columns.Add(column);
			this.gd_size.DataSource = this.cmList.Items;
		}

		/// <summary>
		/// The fixed first entry "均码" comes before the database sizes, and selecting index 0 makes
		/// it the default.
		/// </summary>
		private void loadSizes()
		{
			this.cb_sizes.Items.Clear();
			DuiLabel sizeLabel = new DuiLabel();
			sizeLabel.Height = 25;
			sizeLabel.TextInnerPadding = new Padding(5);
			sizeLabel.Text = "均码";
			this.cb_sizes.Items.Add(sizeLabel);
			foreach (string size in this.zSqlite.getSizeList())
			{
				sizeLabel = new DuiLabel();
				sizeLabel.TextInnerPadding = new Padding(5);
				sizeLabel.Height = 25;
				sizeLabel.Text = size;
				this.cb_sizes.Items.Add(sizeLabel);
			}
			this.cb_sizes.SelectedIndex = 0;
		}

		/// <summary>
		/// Same layout as `loadSizes`: the fixed entry "统一" comes first and is selected, followed
		/// by the database colors.
		/// </summary>
		private void loadColors()
		{
			this.cb_colors.Items.Clear();
			DuiLabel colorLabel = new DuiLabel();
			colorLabel.TextInnerPadding = new Padding(5);
			colorLabel.Height = 25;
			colorLabel.Text = "统一";
			this.cb_colors.Items.Add(colorLabel);
			foreach (string color in this.zSqlite.getColorList())
			{
				colorLabel = new DuiLabel();
				colorLabel.TextInnerPadding = new Padding(5);
				colorLabel.Height = 25;
				colorLabel.Text = color;
				this.cb_colors.Items.Add(colorLabel);
			}
			this.cb_colors.SelectedIndex = 0;
		}

		/// <summary>
		/// A record with an empty `Tm` is treated as not found, and every field is then left as it
		/// was.
		/// </summary>
		private void loadGoodsInfo(string tm)
		{
			zGood goods = this.zSqlite.getGoods(tm);
			if (goods.Tm != "")
			{
				this.tb_tm.Text = goods.Tm;
				// Setting the title fires `tb_title_TextChanged`, which overwrites `tb_py`. The
				// assignment to `tb_py` below therefore runs afterwards, so the stored code wins.
				this.tb_title.Text = goods.Title;
				this.tb_hh.Text = goods.Hh;
				this.tb_dw.Text = goods.Dw;
				this.tb_gg.Text = goods.Gg;
				this.tb_py.Text = goods.Pym;
				this.tb_tag.Text = goods.Tag;
				this.tb_ghs.Text = goods.Ghs;
				this.tb_jf.Text = goods.Jfforgood.ToString();
				// Prices of zero or below leave their box empty instead of showing 0.
				if (goods.Price > 0.0)
				{
					this.tb_price.Text = goods.PriceStr;
				}
				if (goods.Price_in > 0.0)
				{
					this.tb_price_in.Text = goods.Price_in_Str;
				}
				if (goods.Price_vip > 0.0)
				{
					this.tb_price_vip.Text = zTool.ConvertToDouble(goods.Price_vip).ToString();
				}
				this.cb_dz.Checked = zTool.TrueOrFalse(goods.Dz);
				this.cb_jf.Checked = zTool.TrueOrFalse(goods.Jf);
				this.cmList = goods.Sizes;
				this.loadColorAndSizeList();
				this.tb_price.Focus();
			}
		}

		private void Size_Junma_CheckedChanged(object sender, EventArgs e)
		{
			_ = ((DuiCheckBox)sender).Checked;
		}

		/// <summary>
		/// Keeps "均码" exclusive within the size list. Checking it unchecks every other box, and
		/// checking any other box unchecks it. Unchecking a box changes nothing.
		/// </summary>
		private void Size_CheckedChanged(object sender, EventArgs e)
		{
			DuiCheckBox changedBox = (DuiCheckBox)sender;
			if (changedBox.Text == "均码")
			{
				foreach (DuiCheckBox sizeBox in this.cb_sizes.Items)
				{
					if (changedBox.Checked && sizeBox != changedBox)
					{
						sizeBox.Checked = false;
					}
				}
			}
			else
			{
				foreach (DuiCheckBox sizeBox in this.cb_sizes.Items)
				{
					if (changedBox.Checked && sizeBox.Text == "均码")
					{
						sizeBox.Checked = false;
					}
				}
			}
		}

		/// <summary>
		/// Same exclusivity rule as the size list, applied to the "统一" color entry.
		/// </summary>
		private void Color_CheckedChanged(object sender, EventArgs e)
		{
			DuiCheckBox changedBox = (DuiCheckBox)sender;
			if (changedBox.Text == "统一")
			{
				foreach (DuiCheckBox colorBox in this.cb_colors.Items)
				{
					if (changedBox.Checked && colorBox != changedBox)
					{
						colorBox.Checked = false;
					}
				}
			}
			else
			{
				foreach (DuiCheckBox colorBox in this.cb_colors.Items)
				{
					if (changedBox.Checked && colorBox.Text == "统一")
					{
						colorBox.Checked = false;
					}
				}
			}
		}

		private void addSizeToList(zYifu size)
		{
		}

		/// <summary>
		/// Builds a new record from the form instead of editing an existing one. Its quantity is
		/// the number of variants in `cmList`.
		/// </summary>
		private void btn_add_MouseClick(object sender, DuiMouseEventArgs e)
		{
			zGood goods = new zGood();
			goods.Tm = this.tb_tm.Text.Trim();
			goods.Title = this.tb_title.Text.Trim();
			double price = zTool.ConvertToDouble(this.tb_price.Text);
			double sl = (double)this.cmList.Count;
			int bzq = 0;
			double priceVip = zTool.ConvertToDouble(this.tb_price_vip.Text);
			double priceIn = zTool.ConvertToDouble(this.tb_price_in.Text);
			goods.Price = price;
			goods.Sl = sl;
			goods.Price_vip = priceVip;
			goods.Price_in = priceIn;
			goods.Bzq = bzq;
			if (goods.Tm == string.Empty)
			{
				zTool.msg("条码不能为空!", false);
				this.tb_tm.Focus();
				return;
			}
			if (goods.Title == string.Empty)
			{
				zTool.msg("商品名称不能为空!", false);
				this.tb_title.Focus();
				return;
			}
			if (price <= 0.0)
			{
				zTool.msg("请输入价格!", false);
				this.tb_price.Focus();
				return;
			}
			// Only mode 3 requires a cost price above zero.
			if (this.from_id == 3 && priceIn <= 0.0)
			{
				zTool.msg("请输入进货价!", false);
				this.tb_price_in.Focus();
				return;
			}
			goods.Hh = this.tb_hh.Text.Trim();
			goods.Pym = this.tb_py.Text.Trim();
			goods.Gg = this.tb_gg.Text.Trim();
			goods.Dw = this.tb_dw.Text.Trim();
			goods.Tag = this.tb_tag.Text.Trim();
			goods.Ghs = this.tb_ghs.Text.Trim();
			goods.Dz = zTool.TrueOrFalse(this.cb_dz.Checked).ToString();
			goods.Jf = zTool.TrueOrFalse(this.cb_jf.Checked).ToString();
			goods.Cdate = DateTime.Now.ToString("yyyy-MM-dd");
			// Mode 3 saves the record with quantity 0. The variant count is put back on the object
			// just before `ev` is raised with it.
			if (this.from_id == 3)
			{
				goods.Sl = 0.0;
			}
			if (this.zSqlite.addGoods(goods))
			{
				if (this.from_id == 1)
				{
					this.from_tm = this.tb_tm.Text.Trim();
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
				else if (this.from_id == 3)
				{
					goods.Sl = sl;
					this.ev(goods, null);
					zTool.msg("新增商品成功，您可以继续新增商品或关闭窗口！", false);
					this.tb_tm.Focus();
				}
				else
				{
					zTool.msg("新增商品成功！", false);
					this.tb_tm.Focus();
				}
				// On success the main text fields are cleared for the next entry; this also
				// happens in mode 1 after `Close`.
				this.tb_tm.Text = "";
				this.tb_title.Text = "";
				this.tb_price.Text = "";
				this.tb_price_vip.Text = "";
				this.tb_price_in.Text = "";
				this.tb_hh.Text = "";
				this.tb_py.Text = "";
				this.tb_gg.Text = "";
				return;
			}
			// A failed insert reports the error and closes the dialog instead of keeping the
			// input.
			zTool.msg("新增商品失败！", false);
			base.Close();
		}

		private void tb_tm_TextChanged(object sender, EventArgs e)
		{
		}

		private void getGhsList()
		{
			this.tb_ghs.Items.Clear();
			foreach (zGhs ghs in this.zSqlite.getGhsList())
			{
				this.tb_ghs.Items.Add(ghs.G_name);
			}
		}

		/// <summary>
		/// `table` is "danwei" or "tag", and any other name fetches the string but adds nothing.
		/// The stored string holds entries wrapped in braces. The lazy regex takes each `{...}` in
		/// turn, so "{a}{b}{}" gives "a" and "b", and the empty entry is skipped.
		/// </summary>
		private void getTagList(string table)
		{
			if (table == "danwei")
			{
				this.tb_dw.Items.Clear();
			}
			if (table == "tag")
			{
				this.tb_tag.Items.Clear();
			}
			string tagList = this.zSqlite.getTagList(table);
			Regex regex = new Regex("\\{.*?\\}", RegexOptions.IgnoreCase);
			MatchCollection matches = regex.Matches(tagList);
			new StringBuilder();
			foreach (Match match in matches)
			{
				string entry = match.Value.Trim(new char[]
				{
					'{',
					'}'
				});
				if (table == "danwei" && entry != string.Empty)
				{
					this.tb_dw.Items.Add(entry);
				}
				if (table == "tag" && entry != string.Empty)
				{
					this.tb_tag.Items.Add(entry);
				}
			}
		}

		private void btn_sjgl_Click(object sender, EventArgs e)
		{
			new Form_Ghs_List().ShowDialog();
		}

		/// <summary>
		/// Reloaded each time the box gains focus, so changes made by the clear buttons or other
		/// forms appear.
		/// </summary>
		private void tb_tag_Enter(object sender, EventArgs e)
		{
			this.getTagList("tag");
		}

		private void tb_dw_Enter(object sender, EventArgs e)
		{
			this.getTagList("danwei");
		}

		/// <summary>
		/// Supplier names come from `getGhsList`. The list replaces the designer's placeholder
		/// items on first focus.
		/// </summary>
		private void tb_ghs_Enter(object sender, EventArgs e)
		{
			this.getGhsList();
		}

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
		}

		/// <summary>
		/// Expects `netGoodsHtml` to be a JSON object with the keys goodsName, trademark, price and
		/// spec. A missing key or invalid JSON throws before any box is written, and the exception
		/// is discarded, so the form stays unchanged.
		/// </summary>
		public void editCtrl()
		{
			if (this.netGoodsHtml.Length > 10)
			{
				try
				{
					JObject jobject = (JObject)JsonConvert.DeserializeObject(this.netGoodsHtml);
					string name = jobject["goodsName"].ToString();
					string trademark = jobject["trademark"].ToString();
					string price = jobject["price"].ToString();
					string spec = jobject["spec"].ToString();
					// Prefixes the trademark when the name lacks it, so the name "Cola" with
					// trademark "X" becomes "XCola".
					if (!name.Contains(trademark))
					{
						name = trademark + name;
					}
					name.Contains(spec);
					this.tb_gg.Text = spec;
					this.tb_title.Text = name;
					this.tb_price.Text = price;
					this.tb_price.Focus();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Regenerates the pinyin code on every title change, so manual edits to `tb_py` are
		/// replaced when the title changes.
		/// </summary>
		private void tb_title_TextChanged(object sender, EventArgs e)
		{
			this.tb_py.Text = zTool.ConvertPingYin(this.tb_title.Text, true);
		}

		/// <summary>
		/// `KeyPreview` is on, so the form sees keys first. Escape closes the dialog. Enter in the
		/// barcode box runs the leave handler and stops there, and Enter anywhere else submits
		/// through `btn_sure_Click`.
		/// </summary>
		private void Form_Goods_Add_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
			if (e.KeyCode == Keys.Return)
			{
				if (this.tb_tm.Focused)
				{
					this.tb_tm_Leave(null, null);
					return;
				}
				this.btn_sure_Click(null, null);
			}
		}

		/// <summary>
		/// Modes 1 and 3 with a non-empty barcode also run the barcode leave handler after the
		/// copy.
		/// </summary>
		private void Form_Goods_Add_Shown(object sender, EventArgs e)
		{
			this.tb_tm.Text = this.from_tm;
			if (this.from_tm != "" && (this.from_id == 1 || this.from_id == 3))
			{
				this.tb_tm_Leave(null, null);
			}
		}

		/// <summary>
		/// Blanks the `t` column in every row of the tag table after confirmation, then reloads the
		/// combo list.
		/// </summary>
		private void btn_clear_tag_Click(object sender, EventArgs e)
		{
			if (zTool.msg("确定清空商品分类？", true))
			{
				this.zSqlite.doSql("update tag set t =''");
				this.getTagList("tag");
			}
		}

		private void btn_clear_dw_Click(object sender, EventArgs e)
		{
			if (zTool.msg("确定清空商品单位？", true))
			{
				this.zSqlite.doSql("update danwei set t =''");
				this.getTagList("danwei");
			}
		}

		private void gb2_Paint(object sender, PaintEventArgs e)
		{
		}

		private void dSkinGroupBox1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Re-fetches the record by `from_tm`, so the barcode comes from the database and not from
		/// `tb_tm`. Quantity is saved as 0 and variants carry their own stock.
		/// </summary>
		private void btn_sure_Click(object sender, EventArgs e)
		{
			zGood goods = this.zSqlite.getGoods(this.from_tm);
			goods.Sizes = this.cmList;
			goods.Title = this.tb_title.Text.Trim();
			goods.Price = zTool.ConvertToDouble(this.tb_price.Text);
			goods.Sl = 0.0;
			goods.Price_vip = zTool.ConvertToDouble(this.tb_price_vip.Text);
			goods.Price_in = zTool.ConvertToDouble(this.tb_price_in.Text);
			goods.Jfforgood = zTool.ConvertToDouble(this.tb_jf.Text);
			// An empty `Tm` here means no record exists for `from_tm`.
			if (goods.Tm == string.Empty)
			{
				zTool.msg("条码不能为空!", false);
				this.tb_tm.Focus();
				return;
			}
			if (goods.Title == string.Empty)
			{
				zTool.msg("商品名称不能为空!", false);
				this.tb_title.Focus();
				return;
			}
			if (goods.Price <= 0.0)
			{
				zTool.msg("请输入价格!", false);
				this.tb_price.Focus();
				return;
			}
			// A goods record without variants gets one default variant, using "统一" and "均码", with
			// barcode `Tm` + "0"; for example "6901" becomes "69010".
			if (goods.Sizes.Items.Count <= 0)
			{
				zYifu variant = new zYifu("统一", "均码", 0);
				variant.Tm = goods.Tm + "0";
				goods.Sizes.Items.Add(variant);
			}
			goods.Hh = this.tb_hh.Text.Trim();
			goods.Pym = this.tb_py.Text.Trim();
			goods.Gg = this.tb_gg.Text.Trim();
			goods.Dw = this.tb_dw.Text.Trim();
			goods.Tag = this.tb_tag.Text.Trim();
			goods.Ghs = this.tb_ghs.Text.Trim();
			goods.Dz = zTool.TrueOrFalse(this.cb_dz.Checked).ToString();
			goods.Jf = zTool.TrueOrFalse(this.cb_jf.Checked).ToString();
			goods.Cdate = DateTime.Now.ToString("yyyy-MM-dd");
			// Closes with OK only when the save succeeds. A failed save shows a message and leaves
			// the dialog open.
			if (this.zSqlite.editGoods(goods))
			{
				base.DialogResult = DialogResult.OK;
				base.Close();
				return;
			}
			zTool.msg("编辑商品失败！", false);
		}

		/// <summary>
		/// Any non-right click on a row opens the quantity dialog, prefilled from cell 2. The value
		/// it returns is written to the `cmList` item and, through `editSizeKc`, to the database
		/// under that variant's barcode, however the dialog was closed.
		/// </summary>
		private void gd_size_ItemClick(object sender, DSkinGridListMouseEventArgs e)
		{
			if (e.MouseEventArgs.Button != MouseButtons.Right)
			{
				int selectedIndex = zTool.getGdSeleted(this.gd_size);
				if (selectedIndex >= 0)
				{
					Fu_Goods_Sl quantityForm = new Fu_Goods_Sl();
					quantityForm.Sl = zTool.ConvertToInt(e.Item.Cells[2].Text);
					quantityForm.ShowDialog();
					this.cmList.Items[selectedIndex].Sl = quantityForm.Sl;
					this.zSqlite.editSizeKc(this.cmList.Items[selectedIndex].Tm, quantityForm.Sl);
					this.gd_size.DataBind();
				}
			}
		}

		/// <summary>
		/// Both manage buttons open the same color/size manager and then reload both pickers, so
		/// changes made there appear at once.
		/// </summary>
		private void btn_size_Click(object sender, EventArgs e)
		{
			new Fu_Goods_ColorSize().ShowDialog();
			this.loadColors();
			this.loadSizes();
		}

		private void btn_color_Click(object sender, EventArgs e)
		{
			new Fu_Goods_ColorSize().ShowDialog();
			this.loadColors();
			this.loadSizes();
		}

		/// <summary>
		/// Shared by `tb_jf` and the sale, cost and VIP price boxes. It clamps whichever box raised
		/// it to `info.MaxInt`. The margin is round((price − cost) / price × 100): price 50 and
		/// cost 30 give 40%.
		/// </summary>
		private void tb_jf_TextChanged(object sender, EventArgs e)
		{
			DSkinTextBox changedBox = (DSkinTextBox)sender;
			if (zTool.ConvertToDouble(changedBox.Text) > info.MaxInt)
			{
				changedBox.Text = info.MaxInt.ToString();
			}
			double price = zTool.ConvertToDouble(this.tb_price.Text);
			double priceIn = zTool.ConvertToDouble(this.tb_price_in.Text);
			// Double division by a zero price does not throw. The result is only shown when both
			// prices are positive, and otherwise the label reads 100%.
			double margin = Math.Round((price - priceIn) / price * 100.0, 0);
			if (priceIn > 0.0 && price > 0.0)
			{
				this.lab_lirun.Text = "利润：" + margin + "%";
				return;
			}
			this.lab_lirun.Text = "利润：100%";
		}

		private void tb_jf_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, false);
		}

		private void dSkinLabel13_Click(object sender, EventArgs e)
		{
		}

		private void gd_size_MouseClick(object sender, MouseEventArgs e)
		{
		}

		private void tsm2_Click(object sender, EventArgs e)
		{
		}

		private void gd_size_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Refuses when the grid holds one row or fewer. Otherwise each selected row is deleted by
		/// the barcode in cell 3, and `cmList` is reloaded from the database for `From_tm`.
		/// </summary>
		private void tsm1_Click(object sender, EventArgs e)
		{
			if (this.gd_size.RowCount <= 1)
			{
				zTool.msg("必须保留一个尺码！", false);
				return;
			}
			Collection<DSkinGridListRow> selectedItems = this.gd_size.SelectedItems;
			if (selectedItems.Count > 0 && zTool.msg("确定删除选中尺码？", true))
			{
				foreach (DSkinGridListRow row in selectedItems)
				{
					this.zSqlite.delSize(row.Cells[3].Text);
				}
				this.cmList.Items = this.zSqlite.getTmSizeList(this.From_tm);
				this.loadColorAndSizeList();
			}
		}

		/// <summary>
		/// Builds a variant from the current picker texts. The same color and size pair is
		/// rejected.
		/// </summary>
		private void btn_addSize_Click(object sender, EventArgs e)
		{
			string tm = this.tb_tm.Text.Trim();
			zYifu size = new zYifu("统一", "均码", 0);
			size.Color = this.cb_colors.Text;
			size.Size = this.cb_sizes.Text;
			if (this.cmList.Items.Find((zYifu row) => row.Color == size.Color && row.Size == size.Size) != null)
			{
				zTool.msg("尺码已存在！", false);
				return;
			}
			// Picks the smallest suffix from 1 up that is not already a variant barcode. With
			// "69011" and "69012" present for "6901", the new barcode is "69013". Suffix 0 is the
			// default variant created by `btn_sure_Click`.
			int suffix = 0;
			do
			{
				suffix++;
				size.Tm = tm + suffix;
			}
			while (this.cmList.Items.Find((zYifu row) => row.Tm == size.Tm) != null);
			// Saves the variant first and then rebuilds `cmList` from the database, so the grid
			// shows the stored state.
			this.zSqlite.addSize(tm, size);
			this.cmList.Items = this.zSqlite.getTmSizeList(tm);
			this.loadColorAndSizeList();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. `tb_tm` is disabled, so the barcode cannot be
		/// edited, and the three price boxes share `tb_jf_TextChanged` for the margin label.
		/// </summary>
		private void InitializeComponent()
		{
			BlendColor blendColor = new BlendColor();
			BlendColor blendColor2 = new BlendColor();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Fu_Goods_Edit));
			this.bh1 = new DSkinLinearGradientBrush();
			this.bh2 = new DSkinLinearGradientBrush();
			this.dSkinPanel2 = new DSkinPanel();
			this.btn_sure = new DSkinButton();
			this.dSkinGroupBox2 = new DSkinGroupBox();
			this.gd_size = new DSkinGridList();
			this.cms_size = new DSkinContextMenuStrip();
			this.tsm1 = new ToolStripMenuItem();
			this.toolStripSeparator8 = new ToolStripSeparator();
			this.dSkinPanel1 = new DSkinPanel();
			this.btn_addSize = new DSkinButton();
			this.dSkinLabel13 = new DSkinLabel();
			this.btn_color = new DSkinButton();
			this.dSkinLabel2 = new DSkinLabel();
			this.dSkinLabel1 = new DSkinLabel();
			this.cb_colors = new DSkinComboBox();
			this.cb_sizes = new DSkinComboBox();
			this.gb2 = new DSkinGroupBox();
			this.tb_jf = new DSkinTextBox();
			this.dSkinLabel24 = new DSkinLabel();
			this.dSkinLabel23 = new DSkinLabel();
			this.cb_jf = new DSkinCheckBox();
			this.cb_dz = new DSkinCheckBox();
			this.btn_clear_tag = new DSkinButton();
			this.btn_clear_dw = new DSkinButton();
			this.controlHost3 = new ControlHost();
			this.tb_ghs = new ComboBox();
			this.controlHost2 = new ControlHost();
			this.tb_tag = new ComboBox();
			this.controlHost1 = new ControlHost();
			this.tb_dw = new ComboBox();
			this.btn_sjgl = new DSkinButton();
			this.dSkinLabel16 = new DSkinLabel();
			this.dSkinLabel12 = new DSkinLabel();
			this.dSkinLabel11 = new DSkinLabel();
			this.tb_gg = new DSkinTextBox();
			this.dSkinLabel8 = new DSkinLabel();
			this.tb_py = new DSkinTextBox();
			this.dSkinLabel9 = new DSkinLabel();
			this.tb_hh = new DSkinTextBox();
			this.dSkinLabel5 = new DSkinLabel();
			this.dSkinGroupBox1 = new DSkinGroupBox();
			this.lab_lirun = new DSkinLabel();
			this.dSkinLabel22 = new DSkinLabel();
			this.dSkinLabel21 = new DSkinLabel();
			this.dSkinLabel19 = new DSkinLabel();
			this.dSkinLabel15 = new DSkinLabel();
			this.tb_price = new DSkinTextBox();
			this.dSkinLabel6 = new DSkinLabel();
			this.tb_title = new DSkinTextBox();
			this.dSkinLabel4 = new DSkinLabel();
			this.tb_tm = new DSkinTextBox();
			this.dSkinLabel3 = new DSkinLabel();
			this.tb_price_in = new DSkinTextBox();
			this.dSkinLabel7 = new DSkinLabel();
			this.dSkinLabel10 = new DSkinLabel();
			this.tb_price_vip = new DSkinTextBox();
			this.dSkinPanel2.SuspendLayout();
			this.dSkinGroupBox2.SuspendLayout();
			((ISupportInitialize)this.gd_size).BeginInit();
			this.cms_size.SuspendLayout();
			this.dSkinPanel1.SuspendLayout();
			((ISupportInitialize)this.cb_colors.InnerListBox).BeginInit();
			((ISupportInitialize)this.cb_sizes.InnerListBox).BeginInit();
			this.gb2.SuspendLayout();
			this.controlHost3.SuspendLayout();
			this.controlHost2.SuspendLayout();
			this.controlHost1.SuspendLayout();
			this.dSkinGroupBox1.SuspendLayout();
			base.SuspendLayout();
			blendColor.Color = Color.FromArgb(213, 233, 237);
			blendColor.Position = 1f;
			this.bh1.Colors.AddRange(new BlendColor[]
			{
				blendColor
			});
			this.bh1.GammaCorrection = false;
			this.bh1.WrapMode = WrapMode.Tile;
			blendColor2.Color = Color.Transparent;
			blendColor2.Position = 1f;
			this.bh2.Colors.AddRange(new BlendColor[]
			{
				blendColor2
			});
			this.bh2.GammaCorrection = false;
			this.bh2.WrapMode = WrapMode.Tile;
			this.dSkinPanel2.BackColor = Color.WhiteSmoke;
			this.dSkinPanel2.Borders.AllWidth = 0;
			this.dSkinPanel2.Borders.BottomWidth = 0;
			this.dSkinPanel2.Borders.LeftWidth = 0;
			this.dSkinPanel2.Borders.RightWidth = 0;
			this.dSkinPanel2.Borders.TopColor = Color.Silver;
			this.dSkinPanel2.Borders.TopWidth = 0;
			this.dSkinPanel2.Controls.Add(this.btn_sure);
			this.dSkinPanel2.Dock = DockStyle.Bottom;
			this.dSkinPanel2.Location = new Point(4, 522);
			this.dSkinPanel2.Name = "dSkinPanel2";
			this.dSkinPanel2.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel2.RightBottom");
			this.dSkinPanel2.Size = new Size(756, 74);
			this.dSkinPanel2.TabIndex = 116;
			this.dSkinPanel2.Text = "dSkinPanel2";
			this.btn_sure.AdaptImage = true;
			this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderWidth = 1;
			this.btn_sure.DialogResult = DialogResult.None;
			this.btn_sure.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_sure.ForeColor = Color.White;
			this.btn_sure.HoverColor = Color.Empty;
			this.btn_sure.HoverImage = null;
			this.btn_sure.IsPureColor = true;
			this.btn_sure.Location = new Point(603, 19);
			this.btn_sure.Name = "btn_sure";
			this.btn_sure.NormalImage = null;
			this.btn_sure.PressColor = Color.Empty;
			this.btn_sure.PressedImage = null;
			this.btn_sure.Radius = 3;
			this.btn_sure.ShowButtonBorder = true;
			this.btn_sure.Size = new Size(130, 35);
			this.btn_sure.TabIndex = 9;
			this.btn_sure.TabStop = false;
			this.btn_sure.Text = "确定";
			this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_sure.TextPadding = 0;
			this.btn_sure.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_sure.Click += new EventHandler(btn_sure_Click);
			this.dSkinGroupBox2.BackColor = Color.Transparent;
			this.dSkinGroupBox2.BorderColor = Color.Silver;
			this.dSkinGroupBox2.Controls.Add(this.gd_size);
			this.dSkinGroupBox2.Controls.Add(this.dSkinPanel1);
			this.dSkinGroupBox2.Location = new Point(344, 48);
			this.dSkinGroupBox2.Name = "dSkinGroupBox2";
			this.dSkinGroupBox2.Padding = new Padding(5);
			this.dSkinGroupBox2.RightBottom = (Image)componentResourceManager.GetObject("dSkinGroupBox2.RightBottom");
			this.dSkinGroupBox2.Size = new Size(409, 459);
			this.dSkinGroupBox2.TabIndex = 115;
			this.dSkinGroupBox2.Text = "颜色尺码";
			this.gd_size.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_size.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_size.BackPageButton.Cursor = Cursors.Hand;
			this.gd_size.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_size.BackPageButton.IsPureColor = true;
			this.gd_size.BackPageButton.Location = new Point(386, 4);
			this.gd_size.BackPageButton.Name = "BtnBackPage";
			this.gd_size.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_size.BackPageButton.Radius = 0;
			this.gd_size.BackPageButton.Size = new Size(50, 24);
			this.gd_size.BackPageButton.Text = "上一页";
			this.gd_size.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.gd_size.ColumnHeaderBrush = this.bh1;
			this.gd_size.ColumnHeaderHoverBrush = this.bh2;
			this.gd_size.ColumnHeaderPressBrush = this.bh2;
			this.gd_size.ColumnHeight = 40;
			this.gd_size.ContextMenuStrip = this.cms_size;
			this.gd_size.Dock = DockStyle.Fill;
			this.gd_size.DoubleItemsBackColor = Color.FromArgb(251, 248, 243);
			this.gd_size.EnabledOrder = false;
			this.gd_size.EnablePage = false;
			this.gd_size.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_size.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_size.FirstPageButton.Cursor = Cursors.Hand;
			this.gd_size.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_size.FirstPageButton.IsPureColor = true;
			this.gd_size.FirstPageButton.Location = new Point(338, 4);
			this.gd_size.FirstPageButton.Name = "BtnFistPage";
			this.gd_size.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_size.FirstPageButton.Radius = 0;
			this.gd_size.FirstPageButton.Size = new Size(44, 24);
			this.gd_size.FirstPageButton.Text = "首页";
			this.gd_size.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_size.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
			this.gd_size.GoPageButton.Cursor = Cursors.Hand;
			this.gd_size.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_size.GoPageButton.IsPureColor = true;
			this.gd_size.GoPageButton.Location = new Point(290, 4);
			this.gd_size.GoPageButton.Name = "BtnGoPage";
			this.gd_size.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_size.GoPageButton.Radius = 0;
			this.gd_size.GoPageButton.Size = new Size(44, 24);
			this.gd_size.GoPageButton.Text = "跳转";
			this.gd_size.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.GridLineColor = Color.FromArgb(180, 211, 216);
			this.gd_size.HeaderFont = new Font("微软雅黑", 9f);
			this.gd_size.HeaderForeColor = Color.FromArgb(0, 153, 203);
			this.gd_size.HScrollBar.AutoSize = false;
			this.gd_size.HScrollBar.Fillet = true;
			this.gd_size.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.HScrollBar.Location = new Point(0, 523);
			this.gd_size.HScrollBar.Maximum = 17;
			this.gd_size.HScrollBar.Name = "";
			this.gd_size.HScrollBar.Orientation = Orientation.Horizontal;
			this.gd_size.HScrollBar.ScrollBarLenght = 728;
			this.gd_size.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_size.HScrollBar.Size = new Size(399, 12);
			this.gd_size.HScrollBar.Visible = false;
			this.gd_size.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_size.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_size.LastPageButton.Cursor = Cursors.Hand;
			this.gd_size.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_size.LastPageButton.IsPureColor = true;
			this.gd_size.LastPageButton.Location = new Point(494, 4);
			this.gd_size.LastPageButton.Name = "BtnLastPage";
			this.gd_size.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_size.LastPageButton.Radius = 0;
			this.gd_size.LastPageButton.Size = new Size(44, 24);
			this.gd_size.LastPageButton.Text = "末页";
			this.gd_size.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.Location = new Point(5, 96);
			this.gd_size.Name = "gd_size";
			this.gd_size.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_size.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_size.NextPageButton.Cursor = Cursors.Hand;
			this.gd_size.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_size.NextPageButton.IsPureColor = true;
			this.gd_size.NextPageButton.Location = new Point(440, 4);
			this.gd_size.NextPageButton.Name = "BtnNextPage";
			this.gd_size.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_size.NextPageButton.Radius = 0;
			this.gd_size.NextPageButton.Size = new Size(50, 24);
			this.gd_size.NextPageButton.Text = "下一页";
			this.gd_size.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.RowHeight = 40;
			this.gd_size.SelectedItem = null;
			this.gd_size.Size = new Size(399, 358);
			this.gd_size.TabIndex = 19;
			this.gd_size.TabStop = false;
			this.gd_size.Text = "dSkinGridList1";
			this.gd_size.VScrollBar.AutoSize = false;
			this.gd_size.VScrollBar.BitmapCache = true;
			this.gd_size.VScrollBar.Fillet = true;
			this.gd_size.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_size.VScrollBar.LargeChange = 1000;
			this.gd_size.VScrollBar.Location = new Point(386, 1);
			this.gd_size.VScrollBar.Margin = new Padding(1);
			this.gd_size.VScrollBar.Maximum = 10000;
			this.gd_size.VScrollBar.Name = "";
			this.gd_size.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_size.VScrollBar.Size = new Size(12, 315);
			this.gd_size.VScrollBar.SmallChange = 500;
			this.gd_size.VScrollBar.Visible = false;
			this.gd_size.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(gd_size_ItemClick);
			this.gd_size.Click += new EventHandler(gd_size_Click);
			this.gd_size.MouseClick += new MouseEventHandler(gd_size_MouseClick);
			this.cms_size.Arrow = Color.Black;
			this.cms_size.Back = Color.White;
			this.cms_size.BackRadius = 4;
			this.cms_size.Base = Color.FromArgb(105, 200, 254);
			this.cms_size.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
			this.cms_size.Fore = Color.Black;
			this.cms_size.HoverFore = Color.White;
			this.cms_size.ItemAnamorphosis = true;
			this.cms_size.ItemBorder = Color.FromArgb(60, 148, 212);
			this.cms_size.ItemBorderShow = true;
			this.cms_size.ItemHover = Color.FromArgb(60, 148, 212);
			this.cms_size.ItemPressed = Color.FromArgb(60, 148, 212);
			this.cms_size.ItemRadius = 4;
			this.cms_size.ItemRadiusStyle = RoundStyle.All;
			this.cms_size.Items.AddRange(new ToolStripItem[]
			{
				this.tsm1,
				this.toolStripSeparator8
			});
			this.cms_size.ItemSplitter = Color.FromArgb(60, 148, 212);
			this.cms_size.Name = "cms";
			this.cms_size.RadiusStyle = RoundStyle.All;
			this.cms_size.Size = new Size(101, 32);
			this.cms_size.SkinAllColor = true;
			this.cms_size.TitleAnamorphosis = true;
			this.cms_size.TitleColor = Color.FromArgb(209, 228, 236);
			this.cms_size.TitleRadius = 4;
			this.cms_size.TitleRadiusStyle = RoundStyle.All;
			this.tsm1.Name = "tsm1";
			this.tsm1.Size = new Size(100, 22);
			this.tsm1.Text = "删除";
			this.tsm1.Click += new EventHandler(tsm1_Click);
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new Size(97, 6);
			this.dSkinPanel1.BackColor = Color.Transparent;
			this.dSkinPanel1.Controls.Add(this.btn_addSize);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel13);
			this.dSkinPanel1.Controls.Add(this.btn_color);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
			this.dSkinPanel1.Controls.Add(this.cb_colors);
			this.dSkinPanel1.Controls.Add(this.cb_sizes);
			this.dSkinPanel1.Dock = DockStyle.Top;
			this.dSkinPanel1.Location = new Point(5, 5);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel1.RightBottom");
			this.dSkinPanel1.Size = new Size(399, 91);
			this.dSkinPanel1.TabIndex = 0;
			this.dSkinPanel1.Text = "dSkinPanel1";
			this.btn_addSize.AdaptImage = true;
			this.btn_addSize.BaseColor = Color.White;
			this.btn_addSize.ButtonBorderColor = Color.Gray;
			this.btn_addSize.ButtonBorderWidth = 1;
			this.btn_addSize.DialogResult = DialogResult.None;
			this.btn_addSize.Font = new Font("宋体", 9f);
			this.btn_addSize.HoverColor = Color.Empty;
			this.btn_addSize.HoverImage = null;
			this.btn_addSize.IsPureColor = true;
			this.btn_addSize.Location = new Point(13, 59);
			this.btn_addSize.Name = "btn_addSize";
			this.btn_addSize.NormalImage = null;
			this.btn_addSize.PressColor = Color.Empty;
			this.btn_addSize.PressedImage = null;
			this.btn_addSize.Radius = 0;
			this.btn_addSize.ShowButtonBorder = true;
			this.btn_addSize.Size = new Size(148, 23);
			this.btn_addSize.TabIndex = 130;
			this.btn_addSize.Text = "加入尺码";
			this.btn_addSize.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_addSize.TextPadding = 0;
			this.btn_addSize.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_addSize.Click += new EventHandler(btn_addSize_Click);
			this.dSkinLabel13.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel13.ForeColor = Color.Red;
			this.dSkinLabel13.Location = new Point(176, 65);
			this.dSkinLabel13.Name = "dSkinLabel13";
			this.dSkinLabel13.Size = new Size(207, 18);
			this.dSkinLabel13.TabIndex = 129;
			this.dSkinLabel13.Text = "↓↓右键点击可以删除尺码↓↓";
			this.dSkinLabel13.Click += new EventHandler(dSkinLabel13_Click);
			this.btn_color.AdaptImage = true;
			this.btn_color.BaseColor = Color.White;
			this.btn_color.ButtonBorderColor = Color.Gray;
			this.btn_color.ButtonBorderWidth = 1;
			this.btn_color.DialogResult = DialogResult.None;
			this.btn_color.Font = new Font("宋体", 9f);
			this.btn_color.HoverColor = Color.Empty;
			this.btn_color.HoverImage = null;
			this.btn_color.IsPureColor = true;
			this.btn_color.Location = new Point(326, 21);
			this.btn_color.Name = "btn_color";
			this.btn_color.NormalImage = null;
			this.btn_color.PressColor = Color.Empty;
			this.btn_color.PressedImage = null;
			this.btn_color.Radius = 0;
			this.btn_color.ShowButtonBorder = true;
			this.btn_color.Size = new Size(61, 23);
			this.btn_color.TabIndex = 128;
			this.btn_color.Text = "管理";
			this.btn_color.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_color.TextPadding = 0;
			this.btn_color.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_color.Click += new EventHandler(btn_color_Click);
			this.dSkinLabel2.Location = new Point(168, 26);
			this.dSkinLabel2.Name = "dSkinLabel2";
			this.dSkinLabel2.Size = new Size(54, 16);
			this.dSkinLabel2.TabIndex = 12;
			this.dSkinLabel2.Text = "选择颜色";
			this.dSkinLabel1.Location = new Point(11, 26);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new Size(54, 16);
			this.dSkinLabel1.TabIndex = 11;
			this.dSkinLabel1.Text = "选择尺码";
			this.cb_colors.AdaptImage = true;
			this.cb_colors.AutoDrawSelecedItem = true;
			this.cb_colors.BaseColor = Color.White;
			this.cb_colors.ButtonBorderColor = Color.Silver;
			this.cb_colors.ButtonBorderWidth = 1;
			this.cb_colors.DialogResult = DialogResult.None;
			this.cb_colors.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.cb_colors.ForeColor = Color.FromArgb(0, 153, 203);
			this.cb_colors.HoverColor = Color.Empty;
			this.cb_colors.HoverImage = null;
			this.cb_colors.InnerListBox.BackColor = Color.Transparent;
			this.cb_colors.InnerListBox.Location = new Point(0, 0);
			this.cb_colors.InnerListBox.Name = "";
			this.cb_colors.InnerListBox.ScrollBarWidth = 12;
			this.cb_colors.InnerListBox.TabIndex = 0;
			this.cb_colors.InnerListBox.Value = 0.0;
			this.cb_colors.IsDrawText = false;
			this.cb_colors.IsPureColor = true;
			this.cb_colors.ItemHoverBackColor = Color.MistyRose;
			this.cb_colors.Location = new Point(228, 20);
			this.cb_colors.Name = "cb_colors";
			this.cb_colors.NormalImage = null;
			this.cb_colors.PaddingLeft = 2;
			this.cb_colors.PressColor = Color.Empty;
			this.cb_colors.PressedImage = null;
			this.cb_colors.Radius = 0;
			this.cb_colors.SelectedIndex = -1;
			this.cb_colors.ShowArrow = true;
			this.cb_colors.ShowButtonBorder = true;
			this.cb_colors.Size = new Size(90, 25);
			this.cb_colors.TabIndex = 10;
			this.cb_colors.TextAlign = ContentAlignment.MiddleLeft;
			this.cb_colors.TextPadding = 3;
			this.cb_colors.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_colors.ToolStripDropDown.BorderColor = Color.DarkGray;
			this.cb_colors.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.cb_colors.ToolStripDropDown.MinimumSize = new Size(18, 18);
			this.cb_colors.ToolStripDropDown.Name = "";
			this.cb_colors.ToolStripDropDown.Padding = new Padding(0);
			this.cb_colors.ToolStripDropDown.Resizable = false;
			this.cb_colors.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
			this.cb_colors.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
			this.cb_colors.ToolStripDropDown.Size = new Size(18, 18);
			this.cb_colors.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.RightBottom;
			this.cb_sizes.AdaptImage = true;
			this.cb_sizes.AutoDrawSelecedItem = true;
			this.cb_sizes.BaseColor = Color.White;
			this.cb_sizes.ButtonBorderColor = Color.Silver;
			this.cb_sizes.ButtonBorderWidth = 1;
			this.cb_sizes.DialogResult = DialogResult.None;
			this.cb_sizes.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.cb_sizes.ForeColor = Color.FromArgb(0, 153, 203);
			this.cb_sizes.HoverColor = Color.Empty;
			this.cb_sizes.HoverImage = null;
			this.cb_sizes.InnerListBox.BackColor = Color.Transparent;
			this.cb_sizes.InnerListBox.Location = new Point(0, 0);
			this.cb_sizes.InnerListBox.Name = "";
			this.cb_sizes.InnerListBox.ScrollBarWidth = 12;
			this.cb_sizes.InnerListBox.TabIndex = 0;
			this.cb_sizes.InnerListBox.Value = 0.0;
			this.cb_sizes.IsDrawText = false;
			this.cb_sizes.IsPureColor = true;
			this.cb_sizes.ItemHoverBackColor = Color.MistyRose;
			this.cb_sizes.Location = new Point(71, 20);
			this.cb_sizes.Name = "cb_sizes";
			this.cb_sizes.NormalImage = null;
			this.cb_sizes.Padding = new Padding(5);
			this.cb_sizes.PaddingLeft = 2;
			this.cb_sizes.PressColor = Color.Empty;
			this.cb_sizes.PressedImage = null;
			this.cb_sizes.Radius = 0;
			this.cb_sizes.SelectedIndex = -1;
			this.cb_sizes.ShowArrow = true;
			this.cb_sizes.ShowButtonBorder = true;
			this.cb_sizes.Size = new Size(90, 25);
			this.cb_sizes.TabIndex = 8;
			this.cb_sizes.TextAlign = ContentAlignment.MiddleLeft;
			this.cb_sizes.TextPadding = 3;
			this.cb_sizes.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_sizes.ToolStripDropDown.BorderColor = Color.DarkGray;
			this.cb_sizes.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.cb_sizes.ToolStripDropDown.MinimumSize = new Size(18, 18);
			this.cb_sizes.ToolStripDropDown.Name = "";
			this.cb_sizes.ToolStripDropDown.Padding = new Padding(0);
			this.cb_sizes.ToolStripDropDown.Resizable = false;
			this.cb_sizes.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
			this.cb_sizes.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
			this.cb_sizes.ToolStripDropDown.Size = new Size(18, 18);
			this.cb_sizes.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.RightBottom;
			this.gb2.BackColor = Color.Transparent;
			this.gb2.BorderColor = Color.Silver;
			this.gb2.Controls.Add(this.tb_jf);
			this.gb2.Controls.Add(this.dSkinLabel24);
			this.gb2.Controls.Add(this.dSkinLabel23);
			this.gb2.Controls.Add(this.cb_jf);
			this.gb2.Controls.Add(this.cb_dz);
			this.gb2.Controls.Add(this.btn_clear_tag);
			this.gb2.Controls.Add(this.btn_clear_dw);
			this.gb2.Controls.Add(this.controlHost3);
			this.gb2.Controls.Add(this.controlHost2);
			this.gb2.Controls.Add(this.controlHost1);
			this.gb2.Controls.Add(this.btn_sjgl);
			this.gb2.Controls.Add(this.dSkinLabel16);
			this.gb2.Controls.Add(this.dSkinLabel12);
			this.gb2.Controls.Add(this.dSkinLabel11);
			this.gb2.Controls.Add(this.tb_gg);
			this.gb2.Controls.Add(this.dSkinLabel8);
			this.gb2.Controls.Add(this.tb_py);
			this.gb2.Controls.Add(this.dSkinLabel9);
			this.gb2.Controls.Add(this.tb_hh);
			this.gb2.Controls.Add(this.dSkinLabel5);
			this.gb2.Location = new Point(7, 219);
			this.gb2.Name = "gb2";
			this.gb2.RightBottom = (Image)componentResourceManager.GetObject("gb2.RightBottom");
			this.gb2.Size = new Size(331, 288);
			this.gb2.TabIndex = 113;
			this.gb2.Text = "其他信息";
			this.gb2.Paint += new PaintEventHandler(gb2_Paint);
			this.tb_jf.BitmapCache = false;
			this.tb_jf.BorderColor = Color.Gainsboro;
			this.tb_jf.Location = new Point(86, 227);
			this.tb_jf.Name = "tb_jf";
			this.tb_jf.Size = new Size(38, 21);
			this.tb_jf.TabIndex = 133;
			this.tb_jf.Text = "0";
			this.tb_jf.TextAlign = HorizontalAlignment.Center;
			this.tb_jf.TransparencyKey = Color.Empty;
			this.tb_jf.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_jf.WaterText = "";
			this.tb_jf.WaterTextOffset = new Point(0, 0);
			this.tb_jf.TextChanged += new EventHandler(tb_jf_TextChanged);
			this.tb_jf.KeyPress += new KeyPressEventHandler(tb_jf_KeyPress);
			this.dSkinLabel24.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel24.ForeColor = Color.Gray;
			this.dSkinLabel24.Location = new Point(34, 253);
			this.dSkinLabel24.Name = "dSkinLabel24";
			this.dSkinLabel24.Size = new Size(165, 16);
			this.dSkinLabel24.TabIndex = 132;
			this.dSkinLabel24.Text = "默认为零，使用全局积分规则";
			this.dSkinLabel23.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel23.Location = new Point(31, 230);
			this.dSkinLabel23.Name = "dSkinLabel23";
			this.dSkinLabel23.Size = new Size(178, 18);
			this.dSkinLabel23.TabIndex = 131;
			this.dSkinLabel23.Text = "每消费         元  积1分";
			this.cb_jf.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_jf.Checked = true;
			this.cb_jf.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.cb_jf.CheckFlagColorDisabled = Color.Gray;
			this.cb_jf.CheckRectBackColorDisabled = Color.Silver;
			this.cb_jf.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.cb_jf.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.cb_jf.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.cb_jf.CheckRectColor = Color.DodgerBlue;
			this.cb_jf.CheckRectColorDisabled = Color.Gray;
			this.cb_jf.CheckRectWidth = 14;
			this.cb_jf.CheckState = CheckState.Checked;
			this.cb_jf.Font = new Font("宋体", 11.25f, FontStyle.Bold);
			this.cb_jf.InnerPaddingWidth = 2;
			this.cb_jf.InnerRectInflate = 3;
			this.cb_jf.Location = new Point(30, 199);
			this.cb_jf.Name = "cb_jf";
			this.cb_jf.Size = new Size(88, 22);
			this.cb_jf.SpaceBetweenCheckMarkAndText = 3;
			this.cb_jf.TabIndex = 128;
			this.cb_jf.Text = "参与积分";
			this.cb_jf.TextColorDisabled = Color.Gray;
			this.cb_jf.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_dz.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_dz.Checked = true;
			this.cb_dz.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.cb_dz.CheckFlagColorDisabled = Color.Gray;
			this.cb_dz.CheckRectBackColorDisabled = Color.Silver;
			this.cb_dz.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.cb_dz.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.cb_dz.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.cb_dz.CheckRectColor = Color.DodgerBlue;
			this.cb_dz.CheckRectColorDisabled = Color.Gray;
			this.cb_dz.CheckRectWidth = 14;
			this.cb_dz.CheckState = CheckState.Checked;
			this.cb_dz.Font = new Font("宋体", 11.25f, FontStyle.Bold);
			this.cb_dz.InnerPaddingWidth = 2;
			this.cb_dz.InnerRectInflate = 3;
			this.cb_dz.Location = new Point(124, 199);
			this.cb_dz.Name = "cb_dz";
			this.cb_dz.Size = new Size(88, 22);
			this.cb_dz.SpaceBetweenCheckMarkAndText = 3;
			this.cb_dz.TabIndex = 127;
			this.cb_dz.Text = "允许打折";
			this.cb_dz.TextColorDisabled = Color.Gray;
			this.cb_dz.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_clear_tag.AdaptImage = true;
			this.btn_clear_tag.BaseColor = Color.White;
			this.btn_clear_tag.ButtonBorderColor = Color.Gray;
			this.btn_clear_tag.ButtonBorderWidth = 1;
			this.btn_clear_tag.DialogResult = DialogResult.None;
			this.btn_clear_tag.Font = new Font("宋体", 9f);
			this.btn_clear_tag.HoverColor = Color.Empty;
			this.btn_clear_tag.HoverImage = null;
			this.btn_clear_tag.IsPureColor = true;
			this.btn_clear_tag.Location = new Point(252, 21);
			this.btn_clear_tag.Name = "btn_clear_tag";
			this.btn_clear_tag.NormalImage = null;
			this.btn_clear_tag.PressColor = Color.Empty;
			this.btn_clear_tag.PressedImage = null;
			this.btn_clear_tag.Radius = 0;
			this.btn_clear_tag.ShowButtonBorder = true;
			this.btn_clear_tag.Size = new Size(38, 20);
			this.btn_clear_tag.TabIndex = 126;
			this.btn_clear_tag.Text = "清理";
			this.btn_clear_tag.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_clear_tag.TextPadding = 0;
			this.btn_clear_tag.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_clear_tag.Click += new EventHandler(btn_clear_tag_Click);
			this.btn_clear_dw.AdaptImage = true;
			this.btn_clear_dw.BaseColor = Color.White;
			this.btn_clear_dw.ButtonBorderColor = Color.Gray;
			this.btn_clear_dw.ButtonBorderWidth = 1;
			this.btn_clear_dw.DialogResult = DialogResult.None;
			this.btn_clear_dw.Font = new Font("宋体", 9f);
			this.btn_clear_dw.HoverColor = Color.Empty;
			this.btn_clear_dw.HoverImage = null;
			this.btn_clear_dw.IsPureColor = true;
			this.btn_clear_dw.Location = new Point(252, 73);
			this.btn_clear_dw.Name = "btn_clear_dw";
			this.btn_clear_dw.NormalImage = null;
			this.btn_clear_dw.PressColor = Color.Empty;
			this.btn_clear_dw.PressedImage = null;
			this.btn_clear_dw.Radius = 0;
			this.btn_clear_dw.ShowButtonBorder = true;
			this.btn_clear_dw.Size = new Size(38, 20);
			this.btn_clear_dw.TabIndex = 125;
			this.btn_clear_dw.Text = "清理";
			this.btn_clear_dw.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_clear_dw.TextPadding = 0;
			this.btn_clear_dw.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_clear_dw.Click += new EventHandler(btn_clear_dw_Click);
			this.controlHost3.Controls.Add(this.tb_ghs);
			this.controlHost3.Location = new Point(96, 47);
			this.controlHost3.Name = "controlHost3";
			this.controlHost3.Size = new Size(150, 20);
			this.controlHost3.TabIndex = 121;
			this.controlHost3.Text = "controlHost3";
			this.controlHost3.TransparencyKey = Color.Empty;
			this.tb_ghs.Dock = DockStyle.Fill;
			this.tb_ghs.FlatStyle = FlatStyle.System;
			this.tb_ghs.FormattingEnabled = true;
			this.tb_ghs.Items.AddRange(new object[]
			{
				"只",
				"个"
			});
			this.tb_ghs.Location = new Point(0, 0);
			this.tb_ghs.Name = "tb_ghs";
			this.tb_ghs.Size = new Size(150, 20);
			this.tb_ghs.TabIndex = 13;
			this.tb_ghs.Enter += new EventHandler(tb_ghs_Enter);
			this.controlHost2.Controls.Add(this.tb_tag);
			this.controlHost2.Location = new Point(96, 21);
			this.controlHost2.Name = "controlHost2";
			this.controlHost2.Size = new Size(150, 20);
			this.controlHost2.TabIndex = 121;
			this.controlHost2.Text = "controlHost2";
			this.controlHost2.TransparencyKey = Color.Empty;
			this.tb_tag.Dock = DockStyle.Fill;
			this.tb_tag.FlatStyle = FlatStyle.System;
			this.tb_tag.FormattingEnabled = true;
			this.tb_tag.Items.AddRange(new object[]
			{
				"只",
				"个"
			});
			this.tb_tag.Location = new Point(0, 0);
			this.tb_tag.Name = "tb_tag";
			this.tb_tag.Size = new Size(150, 20);
			this.tb_tag.TabIndex = 13;
			this.tb_tag.Enter += new EventHandler(tb_tag_Enter);
			this.controlHost1.Controls.Add(this.tb_dw);
			this.controlHost1.Location = new Point(96, 73);
			this.controlHost1.Name = "controlHost1";
			this.controlHost1.Size = new Size(150, 20);
			this.controlHost1.TabIndex = 120;
			this.controlHost1.Text = "controlHost1";
			this.controlHost1.TransparencyKey = Color.Empty;
			this.tb_dw.BackColor = Color.White;
			this.tb_dw.Dock = DockStyle.Fill;
			this.tb_dw.FlatStyle = FlatStyle.System;
			this.tb_dw.FormattingEnabled = true;
			this.tb_dw.Items.AddRange(new object[]
			{
				"只",
				"个"
			});
			this.tb_dw.Location = new Point(0, 0);
			this.tb_dw.Name = "tb_dw";
			this.tb_dw.Size = new Size(150, 20);
			this.tb_dw.TabIndex = 118;
			this.tb_dw.Enter += new EventHandler(tb_dw_Enter);
			this.btn_sjgl.AdaptImage = true;
			this.btn_sjgl.BaseColor = Color.White;
			this.btn_sjgl.ButtonBorderColor = Color.Gray;
			this.btn_sjgl.ButtonBorderWidth = 1;
			this.btn_sjgl.DialogResult = DialogResult.None;
			this.btn_sjgl.HoverColor = Color.Empty;
			this.btn_sjgl.HoverImage = null;
			this.btn_sjgl.IsPureColor = true;
			this.btn_sjgl.Location = new Point(252, 48);
			this.btn_sjgl.Name = "btn_sjgl";
			this.btn_sjgl.NormalImage = null;
			this.btn_sjgl.PressColor = Color.Empty;
			this.btn_sjgl.PressedImage = null;
			this.btn_sjgl.Radius = 0;
			this.btn_sjgl.ShowButtonBorder = true;
			this.btn_sjgl.Size = new Size(38, 20);
			this.btn_sjgl.TabIndex = 113;
			this.btn_sjgl.Text = "管理";
			this.btn_sjgl.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_sjgl.TextPadding = 0;
			this.btn_sjgl.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_sjgl.Click += new EventHandler(btn_sjgl_Click);
			this.dSkinLabel16.Location = new Point(16, 50);
			this.dSkinLabel16.Name = "dSkinLabel16";
			this.dSkinLabel16.Size = new Size(48, 16);
			this.dSkinLabel16.TabIndex = 110;
			this.dSkinLabel16.Text = "供货商:";
			this.dSkinLabel12.Location = new Point(29, 25);
			this.dSkinLabel12.Name = "dSkinLabel12";
			this.dSkinLabel12.Size = new Size(35, 16);
			this.dSkinLabel12.TabIndex = 109;
			this.dSkinLabel12.Text = "类别:";
			this.dSkinLabel11.Location = new Point(29, 78);
			this.dSkinLabel11.Name = "dSkinLabel11";
			this.dSkinLabel11.Size = new Size(35, 16);
			this.dSkinLabel11.TabIndex = 108;
			this.dSkinLabel11.Text = "单位:";
			this.tb_gg.BitmapCache = false;
			this.tb_gg.BorderColor = Color.Gainsboro;
			this.tb_gg.Location = new Point(96, 99);
			this.tb_gg.Name = "tb_gg";
			this.tb_gg.Size = new Size(150, 21);
			this.tb_gg.TabIndex = 7;
			this.tb_gg.TransparencyKey = Color.Empty;
			this.tb_gg.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_gg.WaterText = "";
			this.tb_gg.WaterTextOffset = new Point(0, 0);
			this.dSkinLabel8.Location = new Point(29, 104);
			this.dSkinLabel8.Name = "dSkinLabel8";
			this.dSkinLabel8.Size = new Size(35, 16);
			this.dSkinLabel8.TabIndex = 16;
			this.dSkinLabel8.Text = "规格:";
			this.tb_py.BitmapCache = false;
			this.tb_py.BorderColor = Color.Gainsboro;
			this.tb_py.Location = new Point(96, 126);
			this.tb_py.Name = "tb_py";
			this.tb_py.Size = new Size(150, 21);
			this.tb_py.TabIndex = 10;
			this.tb_py.TransparencyKey = Color.Empty;
			this.tb_py.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_py.WaterText = "";
			this.tb_py.WaterTextOffset = new Point(0, 0);
			this.dSkinLabel9.Location = new Point(16, 131);
			this.dSkinLabel9.Name = "dSkinLabel9";
			this.dSkinLabel9.Size = new Size(48, 16);
			this.dSkinLabel9.TabIndex = 14;
			this.dSkinLabel9.Text = "拼音码:";
			this.tb_hh.BitmapCache = false;
			this.tb_hh.BorderColor = Color.Gainsboro;
			this.tb_hh.Location = new Point(96, 153);
			this.tb_hh.Name = "tb_hh";
			this.tb_hh.Size = new Size(150, 21);
			this.tb_hh.TabIndex = 5;
			this.tb_hh.TransparencyKey = Color.Empty;
			this.tb_hh.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_hh.WaterText = "";
			this.tb_hh.WaterTextOffset = new Point(0, 0);
			this.dSkinLabel5.Location = new Point(29, 158);
			this.dSkinLabel5.Name = "dSkinLabel5";
			this.dSkinLabel5.Size = new Size(35, 16);
			this.dSkinLabel5.TabIndex = 8;
			this.dSkinLabel5.Text = "货号:";
			this.dSkinGroupBox1.BackColor = Color.Transparent;
			this.dSkinGroupBox1.BorderColor = Color.Silver;
			this.dSkinGroupBox1.Controls.Add(this.lab_lirun);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel22);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel21);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel19);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel15);
			this.dSkinGroupBox1.Controls.Add(this.tb_price);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel6);
			this.dSkinGroupBox1.Controls.Add(this.tb_title);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel4);
			this.dSkinGroupBox1.Controls.Add(this.tb_tm);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel3);
			this.dSkinGroupBox1.Controls.Add(this.tb_price_in);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel7);
			this.dSkinGroupBox1.Controls.Add(this.dSkinLabel10);
			this.dSkinGroupBox1.Controls.Add(this.tb_price_vip);
			this.dSkinGroupBox1.Location = new Point(7, 47);
			this.dSkinGroupBox1.Name = "dSkinGroupBox1";
			this.dSkinGroupBox1.RightBottom = (Image)componentResourceManager.GetObject("dSkinGroupBox1.RightBottom");
			this.dSkinGroupBox1.Size = new Size(331, 166);
			this.dSkinGroupBox1.TabIndex = 112;
			this.dSkinGroupBox1.Text = "基本信息";
			this.dSkinGroupBox1.Paint += new PaintEventHandler(dSkinGroupBox1_Paint);
			this.lab_lirun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lab_lirun.AutoSize = false;
			this.lab_lirun.BackColor = Color.White;
			this.lab_lirun.Font = new Font("宋体", 9f);
			this.lab_lirun.ForeColor = Color.Gray;
			this.lab_lirun.Location = new Point(210, 109);
			this.lab_lirun.Name = "lab_lirun";
			this.lab_lirun.Size = new Size(74, 16);
			this.lab_lirun.TabIndex = 133;
			this.lab_lirun.Text = "利润：100%";
			this.lab_lirun.TextAlign = ContentAlignment.MiddleRight;
			this.dSkinLabel22.ForeColor = Color.Red;
			this.dSkinLabel22.Location = new Point(59, 111);
			this.dSkinLabel22.Name = "dSkinLabel22";
			this.dSkinLabel22.Size = new Size(11, 14);
			this.dSkinLabel22.TabIndex = 127;
			this.dSkinLabel22.Text = "*";
			this.dSkinLabel21.ForeColor = Color.Red;
			this.dSkinLabel21.Location = new Point(59, 83);
			this.dSkinLabel21.Name = "dSkinLabel21";
			this.dSkinLabel21.Size = new Size(11, 14);
			this.dSkinLabel21.TabIndex = 27;
			this.dSkinLabel21.Text = "*";
			this.dSkinLabel19.ForeColor = Color.Red;
			this.dSkinLabel19.Location = new Point(72, 57);
			this.dSkinLabel19.Name = "dSkinLabel19";
			this.dSkinLabel19.Size = new Size(11, 14);
			this.dSkinLabel19.TabIndex = 26;
			this.dSkinLabel19.Text = "*";
			this.dSkinLabel15.ForeColor = Color.Red;
			this.dSkinLabel15.Location = new Point(72, 27);
			this.dSkinLabel15.Name = "dSkinLabel15";
			this.dSkinLabel15.Size = new Size(11, 14);
			this.dSkinLabel15.TabIndex = 25;
			this.dSkinLabel15.Text = "*";
			this.tb_price.BitmapCache = false;
			this.tb_price.BorderColor = Color.DimGray;
			this.tb_price.Location = new Point(96, 78);
			this.tb_price.Name = "tb_price";
			this.tb_price.Size = new Size(194, 21);
			this.tb_price.TabIndex = 3;
			this.tb_price.TransparencyKey = Color.Empty;
			this.tb_price.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_price.WaterText = "";
			this.tb_price.WaterTextOffset = new Point(0, 0);
			this.tb_price.TextChanged += new EventHandler(tb_jf_TextChanged);
			this.tb_price.KeyPress += new KeyPressEventHandler(tb_price_KeyPress);
			this.dSkinLabel6.Location = new Point(14, 83);
			this.dSkinLabel6.Name = "dSkinLabel6";
			this.dSkinLabel6.Size = new Size(48, 16);
			this.dSkinLabel6.TabIndex = 8;
			this.dSkinLabel6.Text = "出售价:";
			this.tb_title.BitmapCache = false;
			this.tb_title.BorderColor = Color.DimGray;
			this.tb_title.Location = new Point(96, 50);
			this.tb_title.Name = "tb_title";
			this.tb_title.Size = new Size(194, 21);
			this.tb_title.TabIndex = 2;
			this.tb_title.TransparencyKey = Color.Empty;
			this.tb_title.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_title.WaterText = "";
			this.tb_title.WaterTextOffset = new Point(0, 0);
			this.tb_title.TextChanged += new EventHandler(tb_title_TextChanged);
			this.dSkinLabel4.Location = new Point(14, 55);
			this.dSkinLabel4.Name = "dSkinLabel4";
			this.dSkinLabel4.Size = new Size(60, 16);
			this.dSkinLabel4.TabIndex = 5;
			this.dSkinLabel4.Text = "商品名称:";
			this.tb_tm.BitmapCache = false;
			this.tb_tm.BorderColor = Color.DimGray;
			this.tb_tm.Enabled = false;
			this.tb_tm.Location = new Point(96, 22);
			this.tb_tm.Name = "tb_tm";
			this.tb_tm.Size = new Size(194, 21);
			this.tb_tm.TabIndex = 1;
			this.tb_tm.TransparencyKey = Color.Empty;
			this.tb_tm.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_tm.WaterText = "";
			this.tb_tm.WaterTextOffset = new Point(0, 0);
			this.tb_tm.TextChanged += new EventHandler(tb_tm_TextChanged);
			this.tb_tm.Leave += new EventHandler(tb_tm_Leave);
			this.dSkinLabel3.Location = new Point(14, 27);
			this.dSkinLabel3.Name = "dSkinLabel3";
			this.dSkinLabel3.Size = new Size(60, 16);
			this.dSkinLabel3.TabIndex = 2;
			this.dSkinLabel3.Text = "商品条码:";
			this.tb_price_in.BitmapCache = false;
			this.tb_price_in.BorderColor = Color.DimGray;
			this.tb_price_in.Location = new Point(96, 106);
			this.tb_price_in.Name = "tb_price_in";
			this.tb_price_in.Size = new Size(194, 21);
			this.tb_price_in.TabIndex = 9;
			this.tb_price_in.TransparencyKey = Color.Empty;
			this.tb_price_in.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_price_in.WaterText = "";
			this.tb_price_in.WaterTextOffset = new Point(0, 0);
			this.tb_price_in.TextChanged += new EventHandler(tb_jf_TextChanged);
			this.tb_price_in.KeyPress += new KeyPressEventHandler(tb_price_in_KeyPress);
			this.dSkinLabel7.Location = new Point(14, 111);
			this.dSkinLabel7.Name = "dSkinLabel7";
			this.dSkinLabel7.Size = new Size(48, 16);
			this.dSkinLabel7.TabIndex = 19;
			this.dSkinLabel7.Text = "成本价:";
			this.dSkinLabel10.Location = new Point(14, 139);
			this.dSkinLabel10.Name = "dSkinLabel10";
			this.dSkinLabel10.Size = new Size(48, 16);
			this.dSkinLabel10.TabIndex = 20;
			this.dSkinLabel10.Text = "会员价:";
			this.tb_price_vip.BitmapCache = false;
			this.tb_price_vip.BorderColor = Color.DimGray;
			this.tb_price_vip.Location = new Point(96, 134);
			this.tb_price_vip.Name = "tb_price_vip";
			this.tb_price_vip.Size = new Size(194, 21);
			this.tb_price_vip.TabIndex = 8;
			this.tb_price_vip.TransparencyKey = Color.Empty;
			this.tb_price_vip.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_price_vip.WaterText = "";
			this.tb_price_vip.WaterTextOffset = new Point(0, 0);
			this.tb_price_vip.TextChanged += new EventHandler(tb_jf_TextChanged);
			this.tb_price_vip.KeyPress += new KeyPressEventHandler(tb_price_vip_KeyPress);
			base.AnimationType = AnimationTypes.None;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.BorderColor = Color.FromArgb(0, 153, 203);
			base.BorderWidth = 5;
			base.CanResize = false;
			base.CaptionBackColors = new Color[]
			{
				Color.FromArgb(0, 153, 203)
			};
			base.CaptionCenter = true;
			base.CaptionColor = Color.White;
			base.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold);
			base.CaptionHeight = 40;
			base.CaptionOffset = new Point(60, 5);
			base.CaptionShowMode = TextShowModes.Via2D;
			base.ClientSize = new Size(764, 600);
			base.CloseBox.NormalColor = Color.White;
			base.Controls.Add(this.dSkinPanel2);
			base.Controls.Add(this.dSkinGroupBox2);
			base.Controls.Add(this.gb2);
			base.Controls.Add(this.dSkinGroupBox1);
			base.DoubleClickMaximized = false;
			base.DrawIcon = false;
			base.EnableAnimation = false;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Fu_Goods_Edit";
			base.Radius = 10;
			base.ShadowColor = Color.Silver;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "编辑商品";
			base.Load += new EventHandler(Form_Goods_Add_Load);
			base.Shown += new EventHandler(Form_Goods_Add_Shown);
			base.KeyDown += new KeyEventHandler(Form_Goods_Add_KeyDown);
			this.dSkinPanel2.ResumeLayout(false);
			this.dSkinGroupBox2.ResumeLayout(false);
			((ISupportInitialize)this.gd_size).EndInit();
			this.cms_size.ResumeLayout(false);
			this.dSkinPanel1.ResumeLayout(false);
			this.dSkinPanel1.PerformLayout();
			((ISupportInitialize)this.cb_colors.InnerListBox).EndInit();
			((ISupportInitialize)this.cb_sizes.InnerListBox).EndInit();
			this.gb2.ResumeLayout(false);
			this.gb2.PerformLayout();
			this.controlHost3.ResumeLayout(false);
			this.controlHost2.ResumeLayout(false);
			this.controlHost1.ResumeLayout(false);
			this.dSkinGroupBox1.ResumeLayout(false);
			this.dSkinGroupBox1.PerformLayout();
			base.ResumeLayout(false);
		}

		private int from_id;

		/// <summary>
		/// One database helper per form, used by every load, save, add and delete above.
		/// </summary>
		private SqlHepler zSqlite = new SqlHepler();

		private string from_tm = "";

		/// <summary>
		/// JSON text read by `editCtrl`; texts of 10 characters or fewer are ignored.
		/// </summary>
		private string netGoodsHtml = "";

		/// <summary>
		/// Variant list bound to the grid. It is replaced on load, on variant add and on variant
		/// delete, and each time `loadColorAndSizeList` rebinds it.
		/// </summary>
		private zYifuList cmList = new zYifuList();

		private IContainer components;

		private DSkinGroupBox dSkinGroupBox1;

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

		private ControlHost controlHost1;

		private ComboBox tb_dw;

		private ControlHost controlHost2;

		private ComboBox tb_tag;

		private ControlHost controlHost3;

		private ComboBox tb_ghs;

		private DSkinLabel dSkinLabel15;

		private DSkinLabel dSkinLabel21;

		private DSkinLabel dSkinLabel19;

		private DSkinButton btn_clear_tag;

		private DSkinButton btn_clear_dw;

		private DSkinLabel dSkinLabel22;

		private DSkinGroupBox dSkinGroupBox2;

		private DSkinPanel dSkinPanel1;

		private DSkinComboBox cb_sizes;

		private DSkinLinearGradientBrush bh2;

		private DSkinLinearGradientBrush bh1;

		private DSkinGridList gd_size;

		private DSkinLabel dSkinLabel2;

		private DSkinLabel dSkinLabel1;

		private DSkinComboBox cb_colors;

		private DSkinButton btn_color;

		private DSkinPanel dSkinPanel2;

		private DSkinButton btn_sure;

		private DSkinCheckBox cb_jf;

		private DSkinCheckBox cb_dz;

		private DSkinLabel dSkinLabel24;

		private DSkinLabel dSkinLabel23;

		private DSkinTextBox tb_jf;

		private DSkinLabel lab_lirun;

		private DSkinButton btn_addSize;

		private DSkinLabel dSkinLabel13;

		private DSkinContextMenuStrip cms_size;

		private ToolStripMenuItem tsm1;

		private ToolStripSeparator toolStripSeparator8;

		public delegate void BugTicketEventHandler();
	}
}
