/*
 * Runs a DSkin dialog for entering a new goods record with its colour and size variants, saved
 * through SqlHepler. Size and colour checkbox lists are loaded from the database. Each checked
 * size × colour pair becomes a zYifu row in cmList, shown in gd_size with a derived barcode and an
 * editable quantity. Callers set From_id, From_tm and, for From_id 4, Item before showing the
 * form. Confirming validates the fields, calls addGoods, passes variants with a positive quantity
 * to editGoodsKucun, and then either closes with OK, raises ev, or reports success. The price
 * boxes keep a profit-margin label up to date.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using ixvotra.data;
using ixvotra.tool;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ixvotra
{
	public class Fu_Goods_Add : MyForm
	{
		public delegate void BugTicketEventHandler();

		/// <summary>
		/// Raised after a successful save when From_id is 3, with the saved zGood as sender and
		/// null event args.
		/// </summary>
		public event EventHandler ev;

		/// <summary>
		/// Every database read and write in this form goes through this one helper instance.
		/// </summary>
		private SqlHepler zSqlite = new SqlHepler();

		/// <summary>
		/// Barcode handed in by the caller and copied into tb_tm on Shown; in mode 1 it is
		/// overwritten with the saved barcode, so the caller can read it back through From_tm after
		/// DialogResult.OK.
		/// </summary>
		private string from_tm = "";

		/// <summary>
		/// JSON text that editCtrl parses into name, spec and price.
		/// </summary>
		private string netGoodsHtml = "";

		/// <summary>
		/// Mode set by the caller. 1 closes with OK after saving. 3 requires a cost price, skips
		/// stock booking, raises ev and stays open. 4 loads Item on Shown. Any other value just
		/// reports success.
		/// </summary>
		private int from_id;

		/// <summary>
		/// Variant rows bound as gd_size's data source; refColorAndSize rebuilds its Items from the
		/// checked boxes, and btn_sure_Click saves it as the goods' Sizes.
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

		private ComboBox tb_dw;

		private DSkinTextBox tb_py;

		private DSkinLabel dSkinLabel9;

		private DSkinTextBox tb_gg;

		private DSkinLabel dSkinLabel8;

		private DSkinButton btn_sjgl;

		private DSkinLabel dSkinLabel16;

		private DSkinLabel dSkinLabel12;

		private DSkinLabel dSkinLabel11;

		private ControlHost controlHost1;

		private ControlHost controlHost3;

		private ComboBox tb_ghs;

		private ControlHost controlHost2;

		private ComboBox tb_tag;

		private DSkinLabel dSkinLabel15;

		private DSkinLabel dSkinLabel21;

		private DSkinLabel dSkinLabel19;

		private DSkinTextBox tb_price_in;

		private DSkinLabel dSkinLabel7;

		private DSkinLabel dSkinLabel10;

		private DSkinTextBox tb_price_vip;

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
		/// Goods shown by loadGoodsInfo when From_id is 4; it has to be assigned before the form is
		/// shown.
		/// </summary>
		internal zGood Item
		{
			get
			{
				return this.item;
			}
			set
			{
				this.item = value;
			}
		}

		private zGood item = new zGood();

		public Fu_Goods_Add()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Both checkbox lists must exist before refColorAndSize runs, because it reads their
		/// checked state. At Load tb_tm is still empty, so the first row (均码 × 统一) gets barcode
		/// "1".
		/// </summary>
		private void Form_Goods_Add_Load(object sender, EventArgs e)
		{
			this.loadSizes();
			this.loadColors();
			this.loadColorAndSizeList();
			this.refColorAndSize();
		}

		/// <summary>
		/// Rebuilds the four columns and binds them to cmList.Items; 数量 is the third column, index
		/// 2, which gd_size_ItemClick reads back.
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
		/// Fills cb_sizes with a 均码 box that starts checked, followed by one unchecked box per size
		/// from getSizeList; every box shares Size_CheckedChanged.
		/// </summary>
		private void loadSizes()
		{
			this.cb_sizes.Items.Clear();
			DuiCheckBox sizeBox = new DuiCheckBox();
			sizeBox.CheckedChanged += new EventHandler(this.Size_CheckedChanged);
			sizeBox.Height = 21;
			sizeBox.Text = "均码";
			sizeBox.Checked = true;
			this.cb_sizes.Items.Add(sizeBox);
			IEnumerator<string> enumerator = this.zSqlite.getSizeList().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string size = enumerator.Current;
					sizeBox = new DuiCheckBox();
					sizeBox.CheckedChanged += new EventHandler(this.Size_CheckedChanged);
					sizeBox.Height = 21;
					sizeBox.Text = size;
					this.cb_sizes.Items.Add(sizeBox);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			// Selects the first entry, the 均码 box, so the closed combo shows it.
			this.cb_sizes.SelectedIndex = 0;
		}

		/// <summary>
		/// Same layout as loadSizes, for colours, with 统一 as the checked first entry and
		/// Color_CheckedChanged as the shared handler.
		/// </summary>
		private void loadColors()
		{
			this.cb_colors.Items.Clear();
			DuiCheckBox colorBox = new DuiCheckBox();
			colorBox.CheckedChanged += new EventHandler(this.Color_CheckedChanged);
			colorBox.Height = 21;
			colorBox.Text = "统一";
			colorBox.Checked = true;
			this.cb_colors.Items.Add(colorBox);
			IEnumerator<string> enumerator = this.zSqlite.getColorList().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string color = enumerator.Current;
					colorBox = new DuiCheckBox();
					colorBox.CheckedChanged += new EventHandler(this.Color_CheckedChanged);
					colorBox.Height = 21;
					colorBox.Text = color;
					this.cb_colors.Items.Add(colorBox);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			this.cb_colors.SelectedIndex = 0;
		}

		private void Size_Junma_CheckedChanged(object sender, EventArgs e)
		{
			_ = ((DuiCheckBox)sender).Checked;
		}

		/// <summary>
		/// Keeps 均码 exclusive. Checking 均码 unchecks every other size, and checking any other size
		/// unchecks 均码. Unchecking a box changes nothing else. Every change ends by rebuilding the
		/// variant rows.
		/// </summary>
		private void Size_CheckedChanged(object sender, EventArgs e)
		{
			DuiCheckBox changedBox = (DuiCheckBox)sender;
			if (changedBox.Text == "均码")
			{
				IEnumerator enumerator = this.cb_sizes.Items.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DuiCheckBox sizeBox = (DuiCheckBox)enumerator.Current;
						if (changedBox.Checked && sizeBox != changedBox)
						{
							sizeBox.Checked = false;
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			else
			{
				IEnumerator enumerator2 = this.cb_sizes.Items.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						DuiCheckBox sizeBox = (DuiCheckBox)enumerator2.Current;
						if (changedBox.Checked && sizeBox.Text == "均码")
						{
							sizeBox.Checked = false;
						}
					}
				}
				finally
				{
					IDisposable disposable2 = enumerator2 as IDisposable;
					if (disposable2 != null)
					{
						disposable2.Dispose();
					}
				}
			}
			this.refColorAndSize();
		}

		/// <summary>
		/// Same exclusivity rule as Size_CheckedChanged, with 统一 as the exclusive colour.
		/// </summary>
		private void Color_CheckedChanged(object sender, EventArgs e)
		{
			DuiCheckBox changedBox = (DuiCheckBox)sender;
			if (changedBox.Text == "统一")
			{
				IEnumerator enumerator = this.cb_colors.Items.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DuiCheckBox colorBox = (DuiCheckBox)enumerator.Current;
						if (changedBox.Checked && colorBox != changedBox)
						{
							colorBox.Checked = false;
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}
			else
			{
				IEnumerator enumerator2 = this.cb_colors.Items.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						DuiCheckBox colorBox = (DuiCheckBox)enumerator2.Current;
						if (changedBox.Checked && colorBox.Text == "统一")
						{
							colorBox.Checked = false;
						}
					}
				}
				finally
				{
					IDisposable disposable2 = enumerator2 as IDisposable;
					if (disposable2 != null)
					{
						disposable2.Dispose();
					}
				}
			}
			this.refColorAndSize();
		}

		/// <summary>
		/// Rebuilds cmList as the cross product of checked sizes (outer loop) and checked colours
		/// (inner loop), carrying over the quantity of any earlier row with the same colour and
		/// size. Example: tb_tm "A100", sizes S and M checked, colour 红 checked gives (红,S,A1001)
		/// and (红,M,A1002).
		/// </summary>
		private void refColorAndSize()
		{
			List<zYifu> keptRows = new List<zYifu>();
			// Only rows with a positive quantity are remembered, so a pair whose quantity was 0
			// comes back fresh with 0.
			foreach (zYifu row in this.cmList.Items)
			{
				if (row.Sl > 0)
				{
					keptRows.Add(row);
				}
			}
			this.cmList.Items.Clear();
			int suffix = 1;
			IEnumerator enumerator = this.cb_sizes.Items.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DuiCheckBox sizeBox = (DuiCheckBox)enumerator.Current;
					if (sizeBox.Checked)
					{
						IEnumerator enumerator2 = this.cb_colors.Items.GetEnumerator();
						try
						{
							while (enumerator2.MoveNext())
							{
								DuiCheckBox colorBox = (DuiCheckBox)enumerator2.Current;
								if (colorBox.Checked)
								{
									int sl = 0;
									foreach (zYifu kept in keptRows)
									{
										if (colorBox.Text == kept.Color && sizeBox.Text == kept.Size)
										{
											sl = kept.Sl;
											break;
										}
									}
									zYifu variant = new zYifu(colorBox.Text, sizeBox.Text, sl);
									// The barcode is the trimmed tb_tm text with a running counter
									// starting at 1 appended as text, so rows shift numbers when
									// boxes before them change.
									variant.Tm = this.tb_tm.Text.Trim() + suffix;
									suffix++;
									this.cmList.Items.Add(variant);
								}
							}
						}
						finally
						{
							IDisposable disposable = enumerator2 as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
					}
				}
			}
			finally
			{
				IDisposable disposable2 = enumerator as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
			}
			this.gd_size.DataBind();
		}

		private void addSizeToList(zYifu size)
		{
		}

		/// <summary>
		/// Saves without per-variant stock. The quantity is cmList.Count, no editGoodsKucun call is
		/// made, and in mode 3 the stored quantity is 0 but the count is restored before ev is
		/// raised.
		/// </summary>
		private void btn_add_MouseClick(object sender, DuiMouseEventArgs e)
		{
			zGood goods = new zGood();
			goods.Tm = this.tb_tm.Text.Trim();
			goods.Title = this.tb_title.Text.Trim();
			double price = zTool.ConvertToDouble(this.tb_price.Text);
			double sl = (double)this.cmList.Count;
			int bzq = 0;
			double price_vip = zTool.ConvertToDouble(this.tb_price_vip.Text);
			double price_in = zTool.ConvertToDouble(this.tb_price_in.Text);
			goods.Price = price;
			goods.Sl = sl;
			goods.Price_vip = price_vip;
			goods.Price_in = price_in;
			goods.Bzq = bzq;
			// Checks run in order barcode, name, price, then cost price in mode 3; the first
			// failure shows a message and focuses that box.
			if (goods.Tm == string.Empty)
			{
				zTool.msg("条码不能为空!", false);
				this.tb_tm.Focus();
			}
			else
			{
				if (goods.Title == string.Empty)
				{
					zTool.msg("商品名称不能为空!", false);
					this.tb_title.Focus();
				}
				else
				{
					if (price <= 0.0)
					{
						zTool.msg("请输入价格!", false);
						this.tb_price.Focus();
					}
					else
					{
						if (this.from_id == 3 && price_in <= 0.0)
						{
							zTool.msg("请输入进货价!", false);
							this.tb_price_in.Focus();
						}
						else
						{
							goods.Hh = this.tb_hh.Text.Trim();
							goods.Pym = this.tb_py.Text.Trim();
							goods.Gg = this.tb_gg.Text.Trim();
							goods.Dw = this.tb_dw.Text.Trim();
							goods.Tag = this.tb_tag.Text.Trim();
							goods.Ghs = this.tb_ghs.Text.Trim();
							goods.Dz = zTool.TrueOrFalse(this.cb_dz.Checked).ToString();
							goods.Jf = zTool.TrueOrFalse(this.cb_jf.Checked).ToString();
							goods.Cdate = DateTime.Now.ToString("yyyy-MM-dd");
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
								else
								{
									if (this.from_id == 3)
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
								}
								this.tb_tm.Text = "";
								this.tb_title.Text = "";
								this.tb_price.Text = "";
								this.tb_price_vip.Text = "";
								this.tb_price_in.Text = "";
								this.tb_hh.Text = "";
								this.tb_py.Text = "";
								this.tb_gg.Text = "";
							}
							else
							{
								zTool.msg("新增商品失败！", false);
								base.Close();
							}
						}
					}
				}
			}
		}

		private void tb_tm_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Replaces the combo's items with supplier names from the database each time it gains
		/// focus.
		/// </summary>
		private void getGhsList()
		{
			this.tb_ghs.Items.Clear();
			foreach (zGhs ghs in this.zSqlite.getGhsList())
			{
				this.tb_ghs.Items.Add(ghs.G_name);
			}
		}

		/// <summary>
		/// Reloads the unit (danwei) or category (tag) combo from the stored list text. Table names
		/// other than these two still query the database but add nothing.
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
			// Lazy match takes each brace pair separately. Example: "{件}{条}{}" yields 件 and 条; the
			// empty {} is trimmed to nothing and skipped.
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

		/// <summary>
		/// Opens the supplier manager modally; the supplier combo picks up changes on its next
		/// Enter.
		/// </summary>
		private void btn_sjgl_Click(object sender, EventArgs e)
		{
			Form_Ghs_List ghsListForm = new Form_Ghs_List();
			ghsListForm.ShowDialog();
		}

		private void tb_tag_Enter(object sender, EventArgs e)
		{
			this.getTagList("tag");
		}

		private void tb_dw_Enter(object sender, EventArgs e)
		{
			this.getTagList("danwei");
		}

		private void tb_ghs_Enter(object sender, EventArgs e)
		{
			this.getGhsList();
		}

		/// <summary>
		/// Every numeric box routes its key presses through zTool.justInt with the same false flag.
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

		/// <summary>
		/// Moves focus to the name box, then checks the barcode against getGoods. A result with an
		/// empty Tm means the barcode is free. Otherwise the box is cleared and refocused.
		/// </summary>
		private void tb_tm_Leave(object sender, EventArgs e)
		{
			this.tb_title.Focus();
			string tm = this.tb_tm.Text.Trim();
			if (this.zSqlite.getGoods(tm).Tm == "")
			{
				// Rows get tm plus their zero-based index, but refColorAndSize then reassigns
				// every Tm from suffix 1 upward.
				for (int i = 0; i < this.cmList.Items.Count; i++)
				{
					this.cmList.Items[i].Tm = tm + i.ToString();
				}
				this.refColorAndSize();
			}
			else
			{
				zTool.msg("商品已经存在，请更换条码！", false);
				this.tb_tm.Text = "";
				this.tb_tm.Focus();
			}
		}

		/// <summary>
		/// Parses netGoodsHtml only when it has more than 10 characters. It reads goodsName,
		/// trademark, price and spec. Any parse or missing-key exception leaves the fields as they
		/// were.
		/// </summary>
		public void editCtrl()
		{
			if (this.netGoodsHtml.Length > 10)
			{
				try
				{
					JObject jObject = (JObject)JsonConvert.DeserializeObject(this.netGoodsHtml);
					string name = jObject["goodsName"].ToString();
					string trademark = jObject["trademark"].ToString();
					string price = jObject["price"].ToString();
					string spec = jObject["spec"].ToString();
					// Prefixes the trademark unless the name already contains it, e.g. trademark
					// "X" and name "Y水" becomes "XY水".
					if (!name.Contains(trademark))
					{
						name = trademark + name;
					}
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
		/// Regenerates the pinyin code on every edit of the name, overwriting anything typed into
		/// tb_py.
		/// </summary>
		private void tb_title_TextChanged(object sender, EventArgs e)
		{
			this.tb_py.Text = zTool.ConvertPingYin(this.tb_title.Text, true);
		}

		/// <summary>
		/// KeyPreview is on, so this sees keys before the focused control. Esc closes. Enter in the
		/// barcode box runs the barcode check, and Enter anywhere else submits through
		/// btn_sure_Click.
		/// </summary>
		private void Form_Goods_Add_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) base.Close();

			if (e.KeyCode == Keys.Return)
			{
				if (this.tb_tm.Focused)
				{
					this.tb_tm_Leave(null, null);
				}
				else
				{
					this.btn_sure_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Runs after Load, so the barcode copied here is not yet in the variant barcodes until
		/// tb_tm_Leave rebuilds them. That check runs at once only for a non-empty barcode in mode
		/// 1 or 3.
		/// </summary>
		private void Form_Goods_Add_Shown(object sender, EventArgs e)
		{
			this.tb_tm.Text = this.from_tm;
			if (this.from_tm != "")
			{
				if (this.from_id == 1 || this.from_id == 3)
				{
					this.tb_tm_Leave(null, null);
				}
			}
			if (this.from_id == 4)
			{
				this.loadGoodsInfo(this.item);
			}
		}

		/// <summary>
		/// Does nothing for an item with an empty Tm. It does not copy the barcode itself. Prices
		/// of zero or less leave their boxes blank instead of showing 0.
		/// </summary>
		private void loadGoodsInfo(zGood item)
		{
			if (item.Tm != "")
			{
				this.tb_title.Text = item.Title;
				this.tb_hh.Text = item.Hh;
				this.tb_dw.Text = item.Dw;
				this.tb_gg.Text = item.Gg;
				this.tb_py.Text = item.Pym;
				this.tb_tag.Text = item.Tag;
				this.tb_ghs.Text = item.Ghs;
				this.tb_jf.Text = item.Jfforgood.ToString();
				if (item.Price > 0.0)
				{
					this.tb_price.Text = item.PriceStr;
				}
				if (item.Price_in > 0.0)
				{
					this.tb_price_in.Text = item.Price_in_Str;
				}
				if (item.Price_vip > 0.0)
				{
					this.tb_price_vip.Text = zTool.ConvertToDouble(item.Price_vip).ToString();
				}
				this.cb_dz.Checked = zTool.TrueOrFalse(item.Dz);
				this.cb_jf.Checked = zTool.TrueOrFalse(item.Jf);
				this.loadColorAndSizeList();
				this.tb_tm.Focus();
			}
		}

		/// <summary>
		/// Asks first, then blanks column t in every row of the tag table and reloads the now-empty
		/// category combo.
		/// </summary>
		private void btn_clear_tag_Click(object sender, EventArgs e)
		{
			if (zTool.msg("确定清空商品分类？", true))
			{
				this.zSqlite.doSql("update tag set t =''");
				this.getTagList("tag");
			}
		}

		/// <summary>
		/// Same as btn_clear_tag_Click for the danwei table and the unit combo.
		/// </summary>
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
		/// Main save path, wired to 确定 and to Enter. The goods quantity is stored as 0, and variant
		/// quantities go to stock through editGoodsKucun afterwards.
		/// </summary>
		private void btn_sure_Click(object sender, EventArgs e)
		{
			zGood goods = new zGood();
			goods.Sizes = this.cmList;
			goods.Tm = this.tb_tm.Text.Trim();
			goods.Title = this.tb_title.Text.Trim();
			goods.Price = zTool.ConvertToDouble(this.tb_price.Text);
			goods.Sl = 0.0;
			goods.Price_vip = zTool.ConvertToDouble(this.tb_price_vip.Text);
			goods.Price_in = zTool.ConvertToDouble(this.tb_price_in.Text);
			goods.Jfforgood = zTool.ConvertToDouble(this.tb_jf.Text);
			if (goods.Tm == string.Empty)
			{
				zTool.msg("条码不能为空!", false);
				this.tb_tm.Focus();
			}
			else
			{
				if (goods.Title == string.Empty)
				{
					zTool.msg("商品名称不能为空!", false);
					this.tb_title.Focus();
				}
				else
				{
					if (goods.Price <= 0.0)
					{
						zTool.msg("请输入价格!", false);
						this.tb_price.Focus();
					}
					else
					{
						// With no checked pairs there are no rows, so a single 统一/均码 row with
						// quantity 0 and barcode tm + "0" is added before saving.
						if (goods.Sizes.Items.Count <= 0)
						{
							zYifu variant = new zYifu("统一", "均码", 0);
							variant.Tm = goods.Tm + "0";
							goods.Sizes.Items.Add(variant);
						}
						if (this.from_id == 3 && goods.Price_in <= 0.0)
						{
							zTool.msg("请输入进货价!", false);
							this.tb_price_in.Focus();
						}
						else
						{
							goods.Hh = this.tb_hh.Text.Trim();
							goods.Pym = this.tb_py.Text.Trim();
							goods.Gg = this.tb_gg.Text.Trim();
							goods.Dw = this.tb_dw.Text.Trim();
							goods.Tag = this.tb_tag.Text.Trim();
							goods.Ghs = this.tb_ghs.Text.Trim();
							goods.Dz = zTool.TrueOrFalse(this.cb_dz.Checked).ToString();
							goods.Jf = zTool.TrueOrFalse(this.cb_jf.Checked).ToString();
							goods.Cdate = DateTime.Now.ToString("yyyy-MM-dd");
							// A failed addGoods shows an error and closes the form, dropping the
							// entered data.
							if (this.zSqlite.addGoods(goods))
							{
								// Mode 3 books no stock here. Otherwise each variant with a
								// positive quantity is passed with its own barcode, quantity and
								// the cost price, after the colour, size and note fields are set
								// on the shared goods object.
								if (this.from_id != 3)
								{
									foreach (zYifu variant in goods.Sizes.Items)
									{
										if (variant.Sl > 0)
										{
											goods.JinColor = variant.Color;
											goods.JinSize = variant.Size;
											goods.JinBz = "新增商品";
											this.zSqlite.editGoodsKucun(goods, variant.Tm, (double)variant.Sl, goods.Price_in);
										}
									}
								}
								if (this.from_id == 1)
								{
									this.from_tm = this.tb_tm.Text.Trim();
									base.DialogResult = DialogResult.OK;
									base.Close();
								}
								else
								{
									if (this.from_id == 3)
									{
										goods.Sl = 0.0;
										this.ev(goods, null);
										zTool.msg("新增商品成功，您可以继续新增商品或关闭窗口！", false);
										this.tb_tm.Focus();
									}
									else
									{
										zTool.msg("新增商品成功！", false);
										this.tb_tm.Focus();
									}
								}
								// Only the text boxes are cleared. Combos, checkboxes and the
								// variant grid keep their values for the next entry.
								this.tb_tm.Text = "";
								this.tb_title.Text = "";
								this.tb_price.Text = "";
								this.tb_price_vip.Text = "";
								this.tb_price_in.Text = "";
								this.tb_hh.Text = "";
								this.tb_py.Text = "";
								this.tb_gg.Text = "";
							}
							else
							{
								zTool.msg("新增商品失败！", false);
								base.Close();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens Fu_Goods_Sl preloaded with the row's current quantity from cell 2, writes the
		/// result back to the selected row, and rebuilds. Only a positive quantity survives the
		/// rebuild.
		/// </summary>
		private void gd_size_ItemClick(object sender, DSkinGridListMouseEventArgs e)
		{
			int selectedIndex = zTool.getGdSeleted(this.gd_size);
			if (selectedIndex >= 0)
			{
				Fu_Goods_Sl quantityForm = new Fu_Goods_Sl();
				quantityForm.Sl = zTool.ConvertToInt(e.Item.Cells[2].Text);
				quantityForm.ShowDialog();
				this.cmList.Items[selectedIndex].Sl = quantityForm.Sl;
				this.refColorAndSize();
			}
		}

		/// <summary>
		/// Both management buttons open Fu_Goods_ColorSize modally and then recreate both checkbox
		/// lists from the database, resetting the selection to 均码 and 统一. refColorAndSize is not
		/// called directly here.
		/// </summary>
		private void btn_size_Click(object sender, EventArgs e)
		{
			Fu_Goods_ColorSize colorSizeForm = new Fu_Goods_ColorSize();
			colorSizeForm.ShowDialog();
			this.loadColors();
			this.loadSizes();
		}

		private void btn_color_Click(object sender, EventArgs e)
		{
			Fu_Goods_ColorSize colorSizeForm = new Fu_Goods_ColorSize();
			colorSizeForm.ShowDialog();
			this.loadColors();
			this.loadSizes();
		}

		/// <summary>
		/// Shared TextChanged handler for the price, cost, member price and points boxes. It clamps
		/// whichever box fired to info.MaxInt, then recomputes the margin label from price and
		/// cost.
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
			// Margin is the share of the sale price left after cost, e.g. price 100 and cost 60
			// gives 40. Math.Round defaults to rounding halves to even, so 12.5 shows as 12. The
			// result is shown only when both prices are positive; otherwise the label reads 100%.
			double margin = Math.Round((price - priceIn) / price * 100.0, 0);
			if (priceIn > 0.0 && price > 0.0)
			{
				this.lab_lirun.Text = "利润：" + margin + "%";
			}
			else
			{
				this.lab_lirun.Text = "利润：100%";
			}
		}

		private void tb_jf_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, false);
		}

		/// <summary>
		/// Standard designer disposal of the components container before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. Besides placing controls, it routes the four price and points
		/// boxes to tb_jf_TextChanged, turns KeyPreview on for the Enter and Esc handling, and
		/// hooks Load, Shown and KeyDown.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Fu_Goods_Add));
			BlendColor blendColor1 = new BlendColor();
			BlendColor blendColor2 = new BlendColor();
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
			this.dSkinGroupBox2 = new DSkinGroupBox();
			this.gd_size = new DSkinGridList();
			this.bh1 = new DSkinLinearGradientBrush();
			this.bh2 = new DSkinLinearGradientBrush();
			this.dSkinPanel1 = new DSkinPanel();
			this.btn_color = new DSkinButton();
			this.dSkinLabel2 = new DSkinLabel();
			this.dSkinLabel1 = new DSkinLabel();
			this.cb_colors = new DSkinComboBox();
			this.cb_sizes = new DSkinComboBox();
			this.dSkinPanel2 = new DSkinPanel();
			this.btn_sure = new DSkinButton();
			this.dSkinGroupBox1.SuspendLayout();
			this.gb2.SuspendLayout();
			this.controlHost3.SuspendLayout();
			this.controlHost2.SuspendLayout();
			this.controlHost1.SuspendLayout();
			this.dSkinGroupBox2.SuspendLayout();
			((ISupportInitialize)this.gd_size).BeginInit();
			this.dSkinPanel1.SuspendLayout();
			((ISupportInitialize)this.cb_colors.InnerListBox).BeginInit();
			((ISupportInitialize)this.cb_sizes.InnerListBox).BeginInit();
			this.dSkinPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// dSkinGroupBox1
			// 
			this.dSkinGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.dSkinGroupBox1.BorderColor = System.Drawing.Color.Silver;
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
			this.dSkinGroupBox1.Location = new System.Drawing.Point(7, 47);
			this.dSkinGroupBox1.Name = "dSkinGroupBox1";
			this.dSkinGroupBox1.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinGroupBox1.RightBottom");
			this.dSkinGroupBox1.Size = new System.Drawing.Size(331, 166);
			this.dSkinGroupBox1.TabIndex = 112;
			this.dSkinGroupBox1.Text = "基本信息";
			this.dSkinGroupBox1.Paint += new PaintEventHandler(this.dSkinGroupBox1_Paint);
			// 
			// lab_lirun
			// 
			this.lab_lirun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lab_lirun.AutoSize = false;
			this.lab_lirun.BackColor = System.Drawing.Color.White;
			this.lab_lirun.Font = new System.Drawing.Font("宋体", 9f);
			this.lab_lirun.ForeColor = System.Drawing.Color.Gray;
			this.lab_lirun.Location = new System.Drawing.Point(210, 109);
			this.lab_lirun.Name = "lab_lirun";
			this.lab_lirun.Size = new System.Drawing.Size(74, 16);
			this.lab_lirun.TabIndex = 133;
			this.lab_lirun.Text = "利润：100%";
			this.lab_lirun.TextAlign = ContentAlignment.MiddleRight;
			// 
			// dSkinLabel22
			// 
			this.dSkinLabel22.ForeColor = System.Drawing.Color.Red;
			this.dSkinLabel22.Location = new System.Drawing.Point(59, 111);
			this.dSkinLabel22.Name = "dSkinLabel22";
			this.dSkinLabel22.Size = new System.Drawing.Size(11, 14);
			this.dSkinLabel22.TabIndex = 127;
			this.dSkinLabel22.Text = "*";
			// 
			// dSkinLabel21
			// 
			this.dSkinLabel21.ForeColor = System.Drawing.Color.Red;
			this.dSkinLabel21.Location = new System.Drawing.Point(59, 83);
			this.dSkinLabel21.Name = "dSkinLabel21";
			this.dSkinLabel21.Size = new System.Drawing.Size(11, 14);
			this.dSkinLabel21.TabIndex = 27;
			this.dSkinLabel21.Text = "*";
			// 
			// dSkinLabel19
			// 
			this.dSkinLabel19.ForeColor = System.Drawing.Color.Red;
			this.dSkinLabel19.Location = new System.Drawing.Point(72, 57);
			this.dSkinLabel19.Name = "dSkinLabel19";
			this.dSkinLabel19.Size = new System.Drawing.Size(11, 14);
			this.dSkinLabel19.TabIndex = 26;
			this.dSkinLabel19.Text = "*";
			// 
			// dSkinLabel15
			// 
			this.dSkinLabel15.ForeColor = System.Drawing.Color.Red;
			this.dSkinLabel15.Location = new System.Drawing.Point(72, 27);
			this.dSkinLabel15.Name = "dSkinLabel15";
			this.dSkinLabel15.Size = new System.Drawing.Size(11, 14);
			this.dSkinLabel15.TabIndex = 25;
			this.dSkinLabel15.Text = "*";
			// 
			// tb_price
			// 
			this.tb_price.BitmapCache = false;
			this.tb_price.BorderColor = System.Drawing.Color.DimGray;
			this.tb_price.Location = new System.Drawing.Point(96, 78);
			this.tb_price.Name = "tb_price";
			this.tb_price.Size = new System.Drawing.Size(194, 21);
			this.tb_price.TabIndex = 3;
			this.tb_price.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_price.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_price.WaterText = "";
			this.tb_price.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.tb_price.TextChanged += new EventHandler(this.tb_jf_TextChanged);
			this.tb_price.KeyPress += new KeyPressEventHandler(this.tb_price_KeyPress);
			// 
			// dSkinLabel6
			// 
			this.dSkinLabel6.Location = new System.Drawing.Point(14, 83);
			this.dSkinLabel6.Name = "dSkinLabel6";
			this.dSkinLabel6.Size = new System.Drawing.Size(48, 16);
			this.dSkinLabel6.TabIndex = 8;
			this.dSkinLabel6.Text = "出售价:";
			// 
			// tb_title
			// 
			this.tb_title.BitmapCache = false;
			this.tb_title.BorderColor = System.Drawing.Color.DimGray;
			this.tb_title.Location = new System.Drawing.Point(96, 50);
			this.tb_title.Name = "tb_title";
			this.tb_title.Size = new System.Drawing.Size(194, 21);
			this.tb_title.TabIndex = 2;
			this.tb_title.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_title.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_title.WaterText = "";
			this.tb_title.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.tb_title.TextChanged += new EventHandler(this.tb_title_TextChanged);
			// 
			// dSkinLabel4
			// 
			this.dSkinLabel4.Location = new System.Drawing.Point(14, 55);
			this.dSkinLabel4.Name = "dSkinLabel4";
			this.dSkinLabel4.Size = new System.Drawing.Size(60, 16);
			this.dSkinLabel4.TabIndex = 5;
			this.dSkinLabel4.Text = "商品名称:";
			// 
			// tb_tm
			// 
			this.tb_tm.BitmapCache = false;
			this.tb_tm.BorderColor = System.Drawing.Color.DimGray;
			this.tb_tm.Location = new System.Drawing.Point(96, 22);
			this.tb_tm.Name = "tb_tm";
			this.tb_tm.Size = new System.Drawing.Size(194, 21);
			this.tb_tm.TabIndex = 1;
			this.tb_tm.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_tm.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_tm.WaterText = "";
			this.tb_tm.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.tb_tm.TextChanged += new EventHandler(this.tb_tm_TextChanged);
			this.tb_tm.Leave += new EventHandler(this.tb_tm_Leave);
			// 
			// dSkinLabel3
			// 
			this.dSkinLabel3.Location = new System.Drawing.Point(14, 27);
			this.dSkinLabel3.Name = "dSkinLabel3";
			this.dSkinLabel3.Size = new System.Drawing.Size(60, 16);
			this.dSkinLabel3.TabIndex = 2;
			this.dSkinLabel3.Text = "商品条码:";
			// 
			// tb_price_in
			// 
			this.tb_price_in.BitmapCache = false;
			this.tb_price_in.BorderColor = System.Drawing.Color.DimGray;
			this.tb_price_in.Location = new System.Drawing.Point(96, 106);
			this.tb_price_in.Name = "tb_price_in";
			this.tb_price_in.Size = new System.Drawing.Size(194, 21);
			this.tb_price_in.TabIndex = 9;
			this.tb_price_in.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_price_in.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_price_in.WaterText = "";
			this.tb_price_in.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.tb_price_in.TextChanged += new EventHandler(this.tb_jf_TextChanged);
			this.tb_price_in.KeyPress += new KeyPressEventHandler(this.tb_price_in_KeyPress);
			// 
			// dSkinLabel7
			// 
			this.dSkinLabel7.Location = new System.Drawing.Point(14, 111);
			this.dSkinLabel7.Name = "dSkinLabel7";
			this.dSkinLabel7.Size = new System.Drawing.Size(48, 16);
			this.dSkinLabel7.TabIndex = 19;
			this.dSkinLabel7.Text = "成本价:";
			// 
			// dSkinLabel10
			// 
			this.dSkinLabel10.Location = new System.Drawing.Point(14, 139);
			this.dSkinLabel10.Name = "dSkinLabel10";
			this.dSkinLabel10.Size = new System.Drawing.Size(48, 16);
			this.dSkinLabel10.TabIndex = 20;
			this.dSkinLabel10.Text = "会员价:";
			// 
			// tb_price_vip
			// 
			this.tb_price_vip.BitmapCache = false;
			this.tb_price_vip.BorderColor = System.Drawing.Color.DimGray;
			this.tb_price_vip.Location = new System.Drawing.Point(96, 134);
			this.tb_price_vip.Name = "tb_price_vip";
			this.tb_price_vip.Size = new System.Drawing.Size(194, 21);
			this.tb_price_vip.TabIndex = 8;
			this.tb_price_vip.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_price_vip.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_price_vip.WaterText = "";
			this.tb_price_vip.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.tb_price_vip.TextChanged += new EventHandler(this.tb_jf_TextChanged);
			this.tb_price_vip.KeyPress += new KeyPressEventHandler(this.tb_price_vip_KeyPress);
			// 
			// gb2
			// 
			this.gb2.BackColor = System.Drawing.Color.Transparent;
			this.gb2.BorderColor = System.Drawing.Color.Silver;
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
			this.gb2.Location = new System.Drawing.Point(7, 219);
			this.gb2.Name = "gb2";
			this.gb2.RightBottom = (System.Drawing.Image)resources.GetObject("gb2.RightBottom");
			this.gb2.Size = new System.Drawing.Size(331, 288);
			this.gb2.TabIndex = 113;
			this.gb2.Text = "其他信息";
			this.gb2.Paint += new PaintEventHandler(this.gb2_Paint);
			// 
			// tb_jf
			// 
			this.tb_jf.BitmapCache = false;
			this.tb_jf.BorderColor = System.Drawing.Color.Gainsboro;
			this.tb_jf.Location = new System.Drawing.Point(86, 227);
			this.tb_jf.Name = "tb_jf";
			this.tb_jf.Size = new System.Drawing.Size(38, 21);
			this.tb_jf.TabIndex = 133;
			this.tb_jf.Text = "0";
			this.tb_jf.TextAlign = HorizontalAlignment.Center;
			this.tb_jf.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_jf.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_jf.WaterText = "";
			this.tb_jf.WaterTextOffset = new System.Drawing.Point(0, 0);
			this.tb_jf.TextChanged += new EventHandler(this.tb_jf_TextChanged);
			this.tb_jf.KeyPress += new KeyPressEventHandler(this.tb_jf_KeyPress);
			// 
			// dSkinLabel24
			// 
			this.dSkinLabel24.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.dSkinLabel24.ForeColor = System.Drawing.Color.Gray;
			this.dSkinLabel24.Location = new System.Drawing.Point(34, 253);
			this.dSkinLabel24.Name = "dSkinLabel24";
			this.dSkinLabel24.Size = new System.Drawing.Size(165, 16);
			this.dSkinLabel24.TabIndex = 132;
			this.dSkinLabel24.Text = "默认为零，使用全局积分规则";
			// 
			// dSkinLabel23
			// 
			this.dSkinLabel23.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.dSkinLabel23.Location = new System.Drawing.Point(31, 230);
			this.dSkinLabel23.Name = "dSkinLabel23";
			this.dSkinLabel23.Size = new System.Drawing.Size(178, 18);
			this.dSkinLabel23.TabIndex = 131;
			this.dSkinLabel23.Text = "每消费         元  积1分";
			// 
			// cb_jf
			// 
			this.cb_jf.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_jf.Checked = true;
			this.cb_jf.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
			this.cb_jf.CheckFlagColorDisabled = System.Drawing.Color.Gray;
			this.cb_jf.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
			this.cb_jf.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
			this.cb_jf.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
			this.cb_jf.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
			this.cb_jf.CheckRectColor = System.Drawing.Color.DodgerBlue;
			this.cb_jf.CheckRectColorDisabled = System.Drawing.Color.Gray;
			this.cb_jf.CheckRectWidth = 14;
			this.cb_jf.CheckState = CheckState.Checked;
			this.cb_jf.Font = new System.Drawing.Font("宋体", 11.25f, FontStyle.Bold);
			this.cb_jf.InnerPaddingWidth = 2;
			this.cb_jf.InnerRectInflate = 3;
			this.cb_jf.Location = new System.Drawing.Point(30, 199);
			this.cb_jf.Name = "cb_jf";
			this.cb_jf.Size = new System.Drawing.Size(88, 22);
			this.cb_jf.SpaceBetweenCheckMarkAndText = 3;
			this.cb_jf.TabIndex = 128;
			this.cb_jf.Text = "参与积分";
			this.cb_jf.TextColorDisabled = System.Drawing.Color.Gray;
			this.cb_jf.TextRenderingHint = TextRenderingHint.SystemDefault;
			// 
			// cb_dz
			// 
			this.cb_dz.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_dz.Checked = true;
			this.cb_dz.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
			this.cb_dz.CheckFlagColorDisabled = System.Drawing.Color.Gray;
			this.cb_dz.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
			this.cb_dz.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
			this.cb_dz.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
			this.cb_dz.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
			this.cb_dz.CheckRectColor = System.Drawing.Color.DodgerBlue;
			this.cb_dz.CheckRectColorDisabled = System.Drawing.Color.Gray;
			this.cb_dz.CheckRectWidth = 14;
			this.cb_dz.CheckState = CheckState.Checked;
			this.cb_dz.Font = new System.Drawing.Font("宋体", 11.25f, FontStyle.Bold);
			this.cb_dz.InnerPaddingWidth = 2;
			this.cb_dz.InnerRectInflate = 3;
			this.cb_dz.Location = new System.Drawing.Point(124, 199);
			this.cb_dz.Name = "cb_dz";
			this.cb_dz.Size = new System.Drawing.Size(88, 22);
			this.cb_dz.SpaceBetweenCheckMarkAndText = 3;
			this.cb_dz.TabIndex = 127;
			this.cb_dz.Text = "允许打折";
			this.cb_dz.TextColorDisabled = System.Drawing.Color.Gray;
			this.cb_dz.TextRenderingHint = TextRenderingHint.SystemDefault;
			// 
			// btn_clear_tag
			// 
			this.btn_clear_tag.AdaptImage = true;
			this.btn_clear_tag.BaseColor = System.Drawing.Color.White;
			this.btn_clear_tag.ButtonBorderColor = System.Drawing.Color.Gray;
			this.btn_clear_tag.ButtonBorderWidth = 1;
			this.btn_clear_tag.DialogResult = DialogResult.None;
			this.btn_clear_tag.Font = new System.Drawing.Font("宋体", 9f);
			this.btn_clear_tag.HoverColor = System.Drawing.Color.Empty;
			this.btn_clear_tag.HoverImage = null;
			this.btn_clear_tag.IsPureColor = true;
			this.btn_clear_tag.Location = new System.Drawing.Point(252, 21);
			this.btn_clear_tag.Name = "btn_clear_tag";
			this.btn_clear_tag.NormalImage = null;
			this.btn_clear_tag.PressColor = System.Drawing.Color.Empty;
			this.btn_clear_tag.PressedImage = null;
			this.btn_clear_tag.Radius = 0;
			this.btn_clear_tag.ShowButtonBorder = true;
			this.btn_clear_tag.Size = new System.Drawing.Size(38, 20);
			this.btn_clear_tag.TabIndex = 126;
			this.btn_clear_tag.Text = "清理";
			this.btn_clear_tag.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_clear_tag.TextPadding = 0;
			this.btn_clear_tag.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_clear_tag.Click += new EventHandler(this.btn_clear_tag_Click);
			// 
			// btn_clear_dw
			// 
			this.btn_clear_dw.AdaptImage = true;
			this.btn_clear_dw.BaseColor = System.Drawing.Color.White;
			this.btn_clear_dw.ButtonBorderColor = System.Drawing.Color.Gray;
			this.btn_clear_dw.ButtonBorderWidth = 1;
			this.btn_clear_dw.DialogResult = DialogResult.None;
			this.btn_clear_dw.Font = new System.Drawing.Font("宋体", 9f);
			this.btn_clear_dw.HoverColor = System.Drawing.Color.Empty;
			this.btn_clear_dw.HoverImage = null;
			this.btn_clear_dw.IsPureColor = true;
			this.btn_clear_dw.Location = new System.Drawing.Point(252, 73);
			this.btn_clear_dw.Name = "btn_clear_dw";
			this.btn_clear_dw.NormalImage = null;
			this.btn_clear_dw.PressColor = System.Drawing.Color.Empty;
			this.btn_clear_dw.PressedImage = null;
			this.btn_clear_dw.Radius = 0;
			this.btn_clear_dw.ShowButtonBorder = true;
			this.btn_clear_dw.Size = new System.Drawing.Size(38, 20);
			this.btn_clear_dw.TabIndex = 125;
			this.btn_clear_dw.Text = "清理";
			this.btn_clear_dw.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_clear_dw.TextPadding = 0;
			this.btn_clear_dw.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_clear_dw.Click += new EventHandler(this.btn_clear_dw_Click);
			// 
			// controlHost3
			// 
			this.controlHost3.Controls.Add(this.tb_ghs);
			this.controlHost3.Location = new System.Drawing.Point(96, 47);
			this.controlHost3.Name = "controlHost3";
			this.controlHost3.Size = new System.Drawing.Size(150, 20);
			this.controlHost3.TabIndex = 121;
			this.controlHost3.Text = "controlHost3";
			this.controlHost3.TransparencyKey = System.Drawing.Color.Empty;
			// 
			// tb_ghs
			// 
			this.tb_ghs.Dock = DockStyle.Fill;
			this.tb_ghs.FlatStyle = FlatStyle.System;
			this.tb_ghs.FormattingEnabled = true;
			this.tb_ghs.Items.AddRange(new object[] { "只", "个" });
			this.tb_ghs.Location = new System.Drawing.Point(0, 0);
			this.tb_ghs.Name = "tb_ghs";
			this.tb_ghs.Size = new System.Drawing.Size(150, 20);
			this.tb_ghs.TabIndex = 13;
			this.tb_ghs.Enter += new EventHandler(this.tb_ghs_Enter);
			// 
			// controlHost2
			// 
			this.controlHost2.Controls.Add(this.tb_tag);
			this.controlHost2.Location = new System.Drawing.Point(96, 21);
			this.controlHost2.Name = "controlHost2";
			this.controlHost2.Size = new System.Drawing.Size(150, 20);
			this.controlHost2.TabIndex = 121;
			this.controlHost2.Text = "controlHost2";
			this.controlHost2.TransparencyKey = System.Drawing.Color.Empty;
			// 
			// tb_tag
			// 
			this.tb_tag.Dock = DockStyle.Fill;
			this.tb_tag.FlatStyle = FlatStyle.System;
			this.tb_tag.FormattingEnabled = true;
			this.tb_tag.Items.AddRange(new object[] { "只", "个" });
			this.tb_tag.Location = new System.Drawing.Point(0, 0);
			this.tb_tag.Name = "tb_tag";
			this.tb_tag.Size = new System.Drawing.Size(150, 20);
			this.tb_tag.TabIndex = 13;
			this.tb_tag.Enter += new EventHandler(this.tb_tag_Enter);
			// 
			// controlHost1
			// 
			this.controlHost1.Controls.Add(this.tb_dw);
			this.controlHost1.Location = new System.Drawing.Point(96, 73);
			this.controlHost1.Name = "controlHost1";
			this.controlHost1.Size = new System.Drawing.Size(150, 20);
			this.controlHost1.TabIndex = 120;
			this.controlHost1.Text = "controlHost1";
			this.controlHost1.TransparencyKey = System.Drawing.Color.Empty;
			// 
			// tb_dw
			// 
			this.tb_dw.BackColor = System.Drawing.Color.White;
			this.tb_dw.Dock = DockStyle.Fill;
			this.tb_dw.FlatStyle = FlatStyle.System;
			this.tb_dw.FormattingEnabled = true;
			this.tb_dw.Items.AddRange(new object[] { "只", "个" });
			this.tb_dw.Location = new System.Drawing.Point(0, 0);
			this.tb_dw.Name = "tb_dw";
			this.tb_dw.Size = new System.Drawing.Size(150, 20);
			this.tb_dw.TabIndex = 118;
			this.tb_dw.Enter += new EventHandler(this.tb_dw_Enter);
			// 
			// btn_sjgl
			// 
			this.btn_sjgl.AdaptImage = true;
			this.btn_sjgl.BaseColor = System.Drawing.Color.White;
			this.btn_sjgl.ButtonBorderColor = System.Drawing.Color.Gray;
			this.btn_sjgl.ButtonBorderWidth = 1;
			this.btn_sjgl.DialogResult = DialogResult.None;
			this.btn_sjgl.HoverColor = System.Drawing.Color.Empty;
			this.btn_sjgl.HoverImage = null;
			this.btn_sjgl.IsPureColor = true;
			this.btn_sjgl.Location = new System.Drawing.Point(252, 48);
			this.btn_sjgl.Name = "btn_sjgl";
			this.btn_sjgl.NormalImage = null;
			this.btn_sjgl.PressColor = System.Drawing.Color.Empty;
			this.btn_sjgl.PressedImage = null;
			this.btn_sjgl.Radius = 0;
			this.btn_sjgl.ShowButtonBorder = true;
			this.btn_sjgl.Size = new System.Drawing.Size(38, 20);
			this.btn_sjgl.TabIndex = 113;
			this.btn_sjgl.Text = "管理";
			this.btn_sjgl.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_sjgl.TextPadding = 0;
			this.btn_sjgl.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_sjgl.Click += new EventHandler(this.btn_sjgl_Click);
			// 
			// dSkinLabel16
			// 
			this.dSkinLabel16.Location = new System.Drawing.Point(16, 50);
			this.dSkinLabel16.Name = "dSkinLabel16";
			this.dSkinLabel16.Size = new System.Drawing.Size(48, 16);
			this.dSkinLabel16.TabIndex = 110;
			this.dSkinLabel16.Text = "供货商:";
			// 
			// dSkinLabel12
			// 
			this.dSkinLabel12.Location = new System.Drawing.Point(29, 25);
			this.dSkinLabel12.Name = "dSkinLabel12";
			this.dSkinLabel12.Size = new System.Drawing.Size(35, 16);
			this.dSkinLabel12.TabIndex = 109;
			this.dSkinLabel12.Text = "类别:";
			// 
			// dSkinLabel11
			// 
			this.dSkinLabel11.Location = new System.Drawing.Point(29, 78);
			this.dSkinLabel11.Name = "dSkinLabel11";
			this.dSkinLabel11.Size = new System.Drawing.Size(35, 16);
			this.dSkinLabel11.TabIndex = 108;
			this.dSkinLabel11.Text = "单位:";
			// 
			// tb_gg
			// 
			this.tb_gg.BitmapCache = false;
			this.tb_gg.BorderColor = System.Drawing.Color.Gainsboro;
			this.tb_gg.Location = new System.Drawing.Point(96, 99);
			this.tb_gg.Name = "tb_gg";
			this.tb_gg.Size = new System.Drawing.Size(150, 21);
			this.tb_gg.TabIndex = 7;
			this.tb_gg.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_gg.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_gg.WaterText = "";
			this.tb_gg.WaterTextOffset = new System.Drawing.Point(0, 0);
			// 
			// dSkinLabel8
			// 
			this.dSkinLabel8.Location = new System.Drawing.Point(29, 104);
			this.dSkinLabel8.Name = "dSkinLabel8";
			this.dSkinLabel8.Size = new System.Drawing.Size(35, 16);
			this.dSkinLabel8.TabIndex = 16;
			this.dSkinLabel8.Text = "规格:";
			// 
			// tb_py
			// 
			this.tb_py.BitmapCache = false;
			this.tb_py.BorderColor = System.Drawing.Color.Gainsboro;
			this.tb_py.Location = new System.Drawing.Point(96, 126);
			this.tb_py.Name = "tb_py";
			this.tb_py.Size = new System.Drawing.Size(150, 21);
			this.tb_py.TabIndex = 10;
			this.tb_py.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_py.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_py.WaterText = "";
			this.tb_py.WaterTextOffset = new System.Drawing.Point(0, 0);
			// 
			// dSkinLabel9
			// 
			this.dSkinLabel9.Location = new System.Drawing.Point(16, 131);
			this.dSkinLabel9.Name = "dSkinLabel9";
			this.dSkinLabel9.Size = new System.Drawing.Size(48, 16);
			this.dSkinLabel9.TabIndex = 14;
			this.dSkinLabel9.Text = "拼音码:";
			// 
			// tb_hh
			// 
			this.tb_hh.BitmapCache = false;
			this.tb_hh.BorderColor = System.Drawing.Color.Gainsboro;
			this.tb_hh.Location = new System.Drawing.Point(96, 153);
			this.tb_hh.Name = "tb_hh";
			this.tb_hh.Size = new System.Drawing.Size(150, 21);
			this.tb_hh.TabIndex = 5;
			this.tb_hh.TransparencyKey = System.Drawing.Color.Empty;
			this.tb_hh.WaterFont = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.tb_hh.WaterText = "";
			this.tb_hh.WaterTextOffset = new System.Drawing.Point(0, 0);
			// 
			// dSkinLabel5
			// 
			this.dSkinLabel5.Location = new System.Drawing.Point(29, 158);
			this.dSkinLabel5.Name = "dSkinLabel5";
			this.dSkinLabel5.Size = new System.Drawing.Size(35, 16);
			this.dSkinLabel5.TabIndex = 8;
			this.dSkinLabel5.Text = "货号:";
			// 
			// dSkinGroupBox2
			// 
			this.dSkinGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.dSkinGroupBox2.BorderColor = System.Drawing.Color.Silver;
			this.dSkinGroupBox2.Controls.Add(this.gd_size);
			this.dSkinGroupBox2.Controls.Add(this.dSkinPanel1);
			this.dSkinGroupBox2.Location = new System.Drawing.Point(344, 48);
			this.dSkinGroupBox2.Name = "dSkinGroupBox2";
			this.dSkinGroupBox2.Padding = new System.Windows.Forms.Padding(5);
			this.dSkinGroupBox2.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinGroupBox2.RightBottom");
			this.dSkinGroupBox2.Size = new System.Drawing.Size(409, 459);
			this.dSkinGroupBox2.TabIndex = 115;
			this.dSkinGroupBox2.Text = "颜色尺码";
			// 
			// gd_size
			// 
			this.gd_size.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_size.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.BackPageButton.Cursor = Cursors.Hand;
			this.gd_size.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.BackPageButton.IsPureColor = true;
			this.gd_size.BackPageButton.Location = new System.Drawing.Point(386, 4);
			this.gd_size.BackPageButton.Name = "BtnBackPage";
			this.gd_size.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_size.BackPageButton.Radius = 0;
			this.gd_size.BackPageButton.Size = new System.Drawing.Size(50, 24);
			this.gd_size.BackPageButton.Text = "上一页";
			this.gd_size.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_size.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_size.ColumnHeaderBrush = this.bh1;
			this.gd_size.ColumnHeaderHoverBrush = this.bh2;
			this.gd_size.ColumnHeaderPressBrush = this.bh2;
			this.gd_size.ColumnHeight = 40;
			this.gd_size.Dock = DockStyle.Fill;
			this.gd_size.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
			this.gd_size.EnabledOrder = false;
			this.gd_size.EnablePage = false;
			this.gd_size.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_size.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.FirstPageButton.Cursor = Cursors.Hand;
			this.gd_size.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.FirstPageButton.IsPureColor = true;
			this.gd_size.FirstPageButton.Location = new System.Drawing.Point(338, 4);
			this.gd_size.FirstPageButton.Name = "BtnFistPage";
			this.gd_size.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_size.FirstPageButton.Radius = 0;
			this.gd_size.FirstPageButton.Size = new System.Drawing.Size(44, 24);
			this.gd_size.FirstPageButton.Text = "首页";
			this.gd_size.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_size.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.gd_size.GoPageButton.Cursor = Cursors.Hand;
			this.gd_size.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.GoPageButton.IsPureColor = true;
			this.gd_size.GoPageButton.Location = new System.Drawing.Point(290, 4);
			this.gd_size.GoPageButton.Name = "BtnGoPage";
			this.gd_size.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_size.GoPageButton.Radius = 0;
			this.gd_size.GoPageButton.Size = new System.Drawing.Size(44, 24);
			this.gd_size.GoPageButton.Text = "跳转";
			this.gd_size.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
			this.gd_size.HeaderFont = new System.Drawing.Font("微软雅黑", 9f);
			this.gd_size.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.gd_size.HScrollBar.AutoSize = false;
			this.gd_size.HScrollBar.Fillet = true;
			this.gd_size.HScrollBar.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.HScrollBar.Location = new System.Drawing.Point(0, 523);
			this.gd_size.HScrollBar.Maximum = 17;
			this.gd_size.HScrollBar.Name = "";
			this.gd_size.HScrollBar.Orientation = Orientation.Horizontal;
			this.gd_size.HScrollBar.ScrollBarLenght = 728;
			this.gd_size.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
			this.gd_size.HScrollBar.Size = new System.Drawing.Size(399, 12);
			this.gd_size.HScrollBar.Visible = false;
			this.gd_size.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_size.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.LastPageButton.Cursor = Cursors.Hand;
			this.gd_size.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.LastPageButton.IsPureColor = true;
			this.gd_size.LastPageButton.Location = new System.Drawing.Point(494, 4);
			this.gd_size.LastPageButton.Name = "BtnLastPage";
			this.gd_size.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_size.LastPageButton.Radius = 0;
			this.gd_size.LastPageButton.Size = new System.Drawing.Size(44, 24);
			this.gd_size.LastPageButton.Text = "末页";
			this.gd_size.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.Location = new System.Drawing.Point(5, 70);
			this.gd_size.Name = "gd_size";
			this.gd_size.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.gd_size.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.NextPageButton.Cursor = Cursors.Hand;
			this.gd_size.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
			this.gd_size.NextPageButton.IsPureColor = true;
			this.gd_size.NextPageButton.Location = new System.Drawing.Point(440, 4);
			this.gd_size.NextPageButton.Name = "BtnNextPage";
			this.gd_size.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.gd_size.NextPageButton.Radius = 0;
			this.gd_size.NextPageButton.Size = new System.Drawing.Size(50, 24);
			this.gd_size.NextPageButton.Text = "下一页";
			this.gd_size.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_size.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_size.RowHeight = 40;
			this.gd_size.SelectedItem = null;
			this.gd_size.Size = new System.Drawing.Size(399, 384);
			this.gd_size.TabIndex = 19;
			this.gd_size.TabStop = false;
			this.gd_size.Text = "dSkinGridList1";
			this.gd_size.VScrollBar.AutoSize = false;
			this.gd_size.VScrollBar.BitmapCache = true;
			this.gd_size.VScrollBar.Fillet = true;
			this.gd_size.VScrollBar.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gd_size.VScrollBar.LargeChange = 1000;
			this.gd_size.VScrollBar.Location = new System.Drawing.Point(386, 1);
			this.gd_size.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
			this.gd_size.VScrollBar.Maximum = 10000;
			this.gd_size.VScrollBar.Name = "";
			this.gd_size.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
			this.gd_size.VScrollBar.Size = new System.Drawing.Size(12, 341);
			this.gd_size.VScrollBar.SmallChange = 500;
			this.gd_size.VScrollBar.Visible = false;
			this.gd_size.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_size_ItemClick);
			// 
			// bh1
			// 
			blendColor1.Color = System.Drawing.Color.FromArgb(213, 233, 237);
			blendColor1.Position = 1f;
			this.bh1.Colors.AddRange(new BlendColor[] { blendColor1 });
			this.bh1.GammaCorrection = false;
			this.bh1.WrapMode = WrapMode.Tile;
			// 
			// bh2
			// 
			blendColor2.Color = System.Drawing.Color.Transparent;
			blendColor2.Position = 1f;
			this.bh2.Colors.AddRange(new BlendColor[] { blendColor2 });
			this.bh2.GammaCorrection = false;
			this.bh2.WrapMode = WrapMode.Tile;
			// 
			// dSkinPanel1
			// 
			this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
			this.dSkinPanel1.Controls.Add(this.btn_color);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
			this.dSkinPanel1.Controls.Add(this.cb_colors);
			this.dSkinPanel1.Controls.Add(this.cb_sizes);
			this.dSkinPanel1.Dock = DockStyle.Top;
			this.dSkinPanel1.Location = new System.Drawing.Point(5, 5);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinPanel1.RightBottom");
			this.dSkinPanel1.Size = new System.Drawing.Size(399, 65);
			this.dSkinPanel1.TabIndex = 0;
			this.dSkinPanel1.Text = "dSkinPanel1";
			// 
			// btn_color
			// 
			this.btn_color.AdaptImage = true;
			this.btn_color.BaseColor = System.Drawing.Color.White;
			this.btn_color.ButtonBorderColor = System.Drawing.Color.Gray;
			this.btn_color.ButtonBorderWidth = 1;
			this.btn_color.DialogResult = DialogResult.None;
			this.btn_color.Font = new System.Drawing.Font("宋体", 9f);
			this.btn_color.HoverColor = System.Drawing.Color.Empty;
			this.btn_color.HoverImage = null;
			this.btn_color.IsPureColor = true;
			this.btn_color.Location = new System.Drawing.Point(326, 21);
			this.btn_color.Name = "btn_color";
			this.btn_color.NormalImage = null;
			this.btn_color.PressColor = System.Drawing.Color.Empty;
			this.btn_color.PressedImage = null;
			this.btn_color.Radius = 0;
			this.btn_color.ShowButtonBorder = true;
			this.btn_color.Size = new System.Drawing.Size(61, 23);
			this.btn_color.TabIndex = 128;
			this.btn_color.Text = "管理";
			this.btn_color.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_color.TextPadding = 0;
			this.btn_color.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_color.Click += new EventHandler(this.btn_color_Click);
			// 
			// dSkinLabel2
			// 
			this.dSkinLabel2.Location = new System.Drawing.Point(168, 26);
			this.dSkinLabel2.Name = "dSkinLabel2";
			this.dSkinLabel2.Size = new System.Drawing.Size(54, 16);
			this.dSkinLabel2.TabIndex = 12;
			this.dSkinLabel2.Text = "选择颜色";
			// 
			// dSkinLabel1
			// 
			this.dSkinLabel1.Location = new System.Drawing.Point(11, 26);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new System.Drawing.Size(54, 16);
			this.dSkinLabel1.TabIndex = 11;
			this.dSkinLabel1.Text = "选择尺码";
			// 
			// cb_colors
			// 
			this.cb_colors.AdaptImage = true;
			this.cb_colors.AutoDrawSelecedItem = true;
			this.cb_colors.BaseColor = System.Drawing.Color.White;
			this.cb_colors.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_colors.ButtonBorderWidth = 1;
			this.cb_colors.DialogResult = DialogResult.None;
			this.cb_colors.HoverColor = System.Drawing.Color.Empty;
			this.cb_colors.HoverImage = null;
			this.cb_colors.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_colors.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_colors.InnerListBox.Name = "";
			this.cb_colors.InnerListBox.ScrollBarWidth = 12;
			this.cb_colors.InnerListBox.TabIndex = 0;
			this.cb_colors.InnerListBox.Value = 0d;
			this.cb_colors.IsDrawText = false;
			this.cb_colors.IsPureColor = true;
			this.cb_colors.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_colors.Location = new System.Drawing.Point(228, 20);
			this.cb_colors.Name = "cb_colors";
			this.cb_colors.NormalImage = null;
			this.cb_colors.PaddingLeft = 2;
			this.cb_colors.PressColor = System.Drawing.Color.Empty;
			this.cb_colors.PressedImage = null;
			this.cb_colors.Radius = 0;
			this.cb_colors.SelectedIndex = -1;
			this.cb_colors.ShowArrow = true;
			this.cb_colors.ShowButtonBorder = true;
			this.cb_colors.Size = new System.Drawing.Size(90, 25);
			this.cb_colors.TabIndex = 10;
			this.cb_colors.TextAlign = ContentAlignment.MiddleLeft;
			this.cb_colors.TextPadding = 3;
			this.cb_colors.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_colors.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_colors.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.cb_colors.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_colors.ToolStripDropDown.Name = "";
			this.cb_colors.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_colors.ToolStripDropDown.Resizable = false;
			this.cb_colors.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_colors.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_colors.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_colors.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
			// 
			// cb_sizes
			// 
			this.cb_sizes.AdaptImage = true;
			this.cb_sizes.AutoDrawSelecedItem = true;
			this.cb_sizes.BaseColor = System.Drawing.Color.White;
			this.cb_sizes.ButtonBorderColor = System.Drawing.Color.Silver;
			this.cb_sizes.ButtonBorderWidth = 1;
			this.cb_sizes.DialogResult = DialogResult.None;
			this.cb_sizes.HoverColor = System.Drawing.Color.Empty;
			this.cb_sizes.HoverImage = null;
			this.cb_sizes.InnerListBox.BackColor = System.Drawing.Color.Transparent;
			this.cb_sizes.InnerListBox.Location = new System.Drawing.Point(0, 0);
			this.cb_sizes.InnerListBox.Name = "";
			this.cb_sizes.InnerListBox.ScrollBarWidth = 12;
			this.cb_sizes.InnerListBox.TabIndex = 0;
			this.cb_sizes.InnerListBox.Value = 0d;
			this.cb_sizes.IsDrawText = false;
			this.cb_sizes.IsPureColor = true;
			this.cb_sizes.ItemHoverBackColor = System.Drawing.Color.MistyRose;
			this.cb_sizes.Location = new System.Drawing.Point(71, 20);
			this.cb_sizes.Name = "cb_sizes";
			this.cb_sizes.NormalImage = null;
			this.cb_sizes.PaddingLeft = 2;
			this.cb_sizes.PressColor = System.Drawing.Color.Empty;
			this.cb_sizes.PressedImage = null;
			this.cb_sizes.Radius = 0;
			this.cb_sizes.SelectedIndex = -1;
			this.cb_sizes.ShowArrow = true;
			this.cb_sizes.ShowButtonBorder = true;
			this.cb_sizes.Size = new System.Drawing.Size(90, 25);
			this.cb_sizes.TabIndex = 8;
			this.cb_sizes.TextAlign = ContentAlignment.MiddleLeft;
			this.cb_sizes.TextPadding = 3;
			this.cb_sizes.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_sizes.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
			this.cb_sizes.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.cb_sizes.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
			this.cb_sizes.ToolStripDropDown.Name = "";
			this.cb_sizes.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
			this.cb_sizes.ToolStripDropDown.Resizable = false;
			this.cb_sizes.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
			this.cb_sizes.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
			this.cb_sizes.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
			this.cb_sizes.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
			// 
			// dSkinPanel2
			// 
			this.dSkinPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dSkinPanel2.Borders.AllWidth = 0;
			this.dSkinPanel2.Borders.BottomWidth = 0;
			this.dSkinPanel2.Borders.LeftWidth = 0;
			this.dSkinPanel2.Borders.RightWidth = 0;
			this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.Silver;
			this.dSkinPanel2.Borders.TopWidth = 0;
			this.dSkinPanel2.Controls.Add(this.btn_sure);
			this.dSkinPanel2.Dock = DockStyle.Bottom;
			this.dSkinPanel2.Location = new System.Drawing.Point(4, 522);
			this.dSkinPanel2.Name = "dSkinPanel2";
			this.dSkinPanel2.RightBottom = (System.Drawing.Image)resources.GetObject("dSkinPanel2.RightBottom");
			this.dSkinPanel2.Size = new System.Drawing.Size(756, 74);
			this.dSkinPanel2.TabIndex = 116;
			this.dSkinPanel2.Text = "dSkinPanel2";
			// 
			// btn_sure
			// 
			this.btn_sure.AdaptImage = true;
			this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderWidth = 1;
			this.btn_sure.DialogResult = DialogResult.None;
			this.btn_sure.Font = new System.Drawing.Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.btn_sure.ForeColor = System.Drawing.Color.White;
			this.btn_sure.HoverColor = System.Drawing.Color.Empty;
			this.btn_sure.HoverImage = null;
			this.btn_sure.IsPureColor = true;
			this.btn_sure.Location = new System.Drawing.Point(607, 19);
			this.btn_sure.Name = "btn_sure";
			this.btn_sure.NormalImage = null;
			this.btn_sure.PressColor = System.Drawing.Color.Empty;
			this.btn_sure.PressedImage = null;
			this.btn_sure.Radius = 3;
			this.btn_sure.ShowButtonBorder = true;
			this.btn_sure.Size = new System.Drawing.Size(120, 35);
			this.btn_sure.TabIndex = 9;
			this.btn_sure.TabStop = false;
			this.btn_sure.Text = "确定";
			this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_sure.TextPadding = 0;
			this.btn_sure.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
			// 
			// Fu_Goods_Add
			// 
			this.AnimationType = AnimationTypes.FadeinFadeoutEffect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
			this.BorderWidth = 5;
			this.CanResize = false;
			this.CaptionBackColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(0, 153, 203) };
			this.CaptionCenter = true;
			this.CaptionColor = System.Drawing.Color.White;
			this.CaptionFont = new System.Drawing.Font("宋体", 14.25f, FontStyle.Bold);
			this.CaptionHeight = 40;
			this.CaptionOffset = new System.Drawing.Point(60, 5);
			this.CaptionShowMode = TextShowModes.Ordinary;
			this.ClientSize = new System.Drawing.Size(764, 600);
			this.CloseBox.NormalColor = System.Drawing.Color.White;
			this.Controls.Add(this.dSkinPanel2);
			this.Controls.Add(this.dSkinGroupBox2);
			this.Controls.Add(this.gb2);
			this.Controls.Add(this.dSkinGroupBox1);
			this.DoubleClickMaximized = false;
			this.DrawIcon = false;
			this.EnableAnimation = false;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Fu_Goods_Add";
			this.Radius = 10;
			this.ShadowColor = System.Drawing.Color.Silver;
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "新增商品";
			this.Load += new EventHandler(this.Form_Goods_Add_Load);
			this.Shown += new EventHandler(this.Form_Goods_Add_Shown);
			this.KeyDown += new KeyEventHandler(this.Form_Goods_Add_KeyDown);
			this.dSkinGroupBox1.ResumeLayout(false);
			this.dSkinGroupBox1.PerformLayout();
			this.gb2.ResumeLayout(false);
			this.gb2.PerformLayout();
			this.controlHost3.ResumeLayout(false);
			this.controlHost2.ResumeLayout(false);
			this.controlHost1.ResumeLayout(false);
			this.dSkinGroupBox2.ResumeLayout(false);
			((ISupportInitialize)this.gd_size).EndInit();
			this.dSkinPanel1.ResumeLayout(false);
			this.dSkinPanel1.PerformLayout();
			((ISupportInitialize)this.cb_colors.InnerListBox).EndInit();
			((ISupportInitialize)this.cb_sizes.InnerListBox).EndInit();
			this.dSkinPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
