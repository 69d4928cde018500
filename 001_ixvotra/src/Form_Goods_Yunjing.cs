/*
 * Shows two stock-alert lists: goods at or below a stock threshold, and goods close to expiry. A
 * settings tab edits those thresholds, which are held in info.zCon. On Shown, the settings
 * controls are filled from info.zCon and both grids are built and loaded through SqlHepler; each
 * settings handler writes its edit straight back into info.zCon. Both grids share one context menu
 * whose restock, edit and delete actions act on gd_goods, then reload both lists. For "fuzhuang"
 * merchants the low-stock grid gains size and colour columns and drops the two date columns.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using ixvotra.data;
using ixvotra.tool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ixvotra
{
	public class Form_Goods_Yunjing : MyForm
	{
		/// <summary>
		/// The grid that last received focus, set by the Enter handlers or btn_output_Click; it
		/// stays null until one of them runs, which the restock and edit handlers check for.
		/// </summary>
		private DSkinGridList gd_goods;

		private IContainer components;

        /// <summary>
        /// One data-access helper, reused for every query and delete in this form.
        /// </summary>
        ixvotra.data.SqlHepler sql = new data.SqlHepler();

		/// <summary>
		/// Column-header brushes: bh1 paints headers normally, bh2 on hover and press, for both
		/// grids.
		/// </summary>
		private DSkinLinearGradientBrush bh2;

		private DSkinLinearGradientBrush bh1;

		private DSkinContextMenuStrip cms_goods;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripSeparator toolStripSeparator8;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripMenuItem toolStripMenuItem2;

		private DSkinPanel dSkinPanel2;

		private DSkinLabel dSkinLabel1;

		private DSkinButton btn_sure;

		/// <summary>
		/// Tab index 1 is the near-expiry page; btn_output_Click depends on this page order.
		/// </summary>
		private DSkinTabControl tab;

		private DSkinTabPage tab_info;

		private DSkinTabPage tab_jf;

		private DSkinGridList gd_linqi;

		private DSkinGridList gd_kc_yujing;

		private DSkinTabPage tab_setting;

		private DSkinPanel dSkinPanel32;

		private DSkinTextBox tb_goods_linqi_day;

		private DSkinCheckBox cb_goods_linqi;

		private DSkinTextBox tb_kc_yujing_min;

		private DSkinCheckBox cb_kc_yujing;

		private DSkinLabel dSkinLabel32;

		private DSkinLabel dSkinLabel36;

		private DSkinButton btn_output;

        public Form_Goods_Yunjing()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Escape closes the form from any child control because KeyPreview is enabled in the
		/// designer setup.
		/// </summary>
		private void Form_User_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void btn_sure_Click(object sender, EventArgs e)
		{
			this.sure();
		}

		private void sure()
		{
			base.Close();
		}

		/// <summary>
		/// For "fuzhuang" merchants, strips menu entries from index 2 onward. With five items the
		/// loop removes three times (counts 5, 4, 3), leaving only the restock item and the
		/// separator after it.
		/// </summary>
		private void Form_User_Load(object sender, EventArgs e)
		{
			if (info.zCon.mchType == "fuzhuang")
			{
				for (int i = 0; i <= this.cms_goods.Items.Count; i++)
				{
					this.cms_goods.Items.RemoveAt(2);
				}
			}
		}

		/// <summary>
		/// Rebuilds the columns on every call so they follow mchType, then lists goods whose stock
		/// is at or below info.zCon.kc_yujing_sl in ascending stock order and marks each stock cell
		/// red and bold.
		/// </summary>
		private void loadLowKcGoods()
		{
			// Index of the "库存" column: ID, barcode, name and price put it at 4, and the size and
			// colour columns push it to 6.
			int kcColumn = 4;
			this.gd_kc_yujing.Columns.Clear();
			DSkinGridListColumn column = new DSkinGridListColumn();
			column.Item.Text = "ID";
			column.Item.Width = 70;
			column.DataPropertyName = "Id";
			this.gd_kc_yujing.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "商品条码";
			column.Item.Width = 100;
			column.DataPropertyName = "Tm";
			this.gd_kc_yujing.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "商品名称";
			column.Item.Width = 150;
			column.DataPropertyName = "Title";
			this.gd_kc_yujing.Columns.Add(column);
			if (info.zCon.mchType == "fuzhuang")
			{
				column = new DSkinGridListColumn();
				column.Item.Text = "尺码";
				column.Item.Width = 80;
				column.DataPropertyName = "SizeStr";
				this.gd_kc_yujing.Columns.Add(column);
				column = new DSkinGridListColumn();
				column.Item.Text = "颜色";
				column.Item.Width = 80;
				column.DataPropertyName = "ColorStr";
				this.gd_kc_yujing.Columns.Add(column);
				kcColumn = 6;
			}
			else
			{
				kcColumn = 4;
			}
			column = new DSkinGridListColumn();
			column.Item.Text = "零售价";
			column.Item.Width = 80;
			column.DataPropertyName = "Price";
			this.gd_kc_yujing.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "库存";
			column.Item.Width = 80;
			column.DataPropertyName = "Kc";
			column.EnabledOrder = true;
			this.gd_kc_yujing.Columns.Add(column);
			if (info.zCon.mchType != "fuzhuang")
			{
				column = new DSkinGridListColumn();
				column.Item.Text = "生产日期";
				column.Item.Width = 100;
				column.DataPropertyName = "SdateStr";
				this.gd_kc_yujing.Columns.Add(column);
				column = new DSkinGridListColumn();
				column.Item.Text = "保质期";
				column.Item.Width = 80;
				column.DataPropertyName = "BzqStr";
				this.gd_kc_yujing.Columns.Add(column);
			}
			List<zGood> list;
			if (info.zCon.mchType == "fuzhuang")
			{
				// Clothing filters on b.sizekc rather than a.kc. The int threshold is appended
				// into the SQL text, so 5 yields " and b.sizekc<=5 order by b.sizekc".
				list = this.sql.getGoodsList2(" and b.sizekc<=" + info.zCon.kc_yujing_sl + " order by b.sizekc", false);
			}
			else
			{
				list = this.sql.getGoodsList2(" and a.kc<=" + info.zCon.kc_yujing_sl + " order by a.kc", false);
			}
			// The styling loop below walks the rows built from this list, so it has to run after
			// this assignment.
			this.gd_kc_yujing.DataSource = list;
			foreach (DSkinGridListRow row in this.gd_kc_yujing.Rows)
			{
				// Must match the column order built above. Inserting a column before "库存" means
				// updating kcColumn.
				row.Cells[kcColumn].ForeColor = Color.Red;
				row.Cells[kcColumn].Font = new Font(row.Cells[kcColumn].Font, FontStyle.Bold);
			}
		}

		/// <summary>
		/// Same pattern with a fixed column set; the query receives the day window
		/// info.zCon.kc_linqi_day.
		/// </summary>
		private void loadLinqiGoods()
		{
			this.gd_linqi.Columns.Clear();
			DSkinGridListColumn column = new DSkinGridListColumn();
			column.Item.Text = "ID";
			column.Item.Width = 70;
			column.DataPropertyName = "Id";
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "商品条码";
			column.Item.Width = 100;
			column.DataPropertyName = "Tm";
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "商品名称";
			column.Item.Width = 150;
			column.DataPropertyName = "Title";
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "零售价";
			column.Item.Width = 80;
			column.DataPropertyName = "Price";
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "库存";
			column.Item.Width = 80;
			column.DataPropertyName = "Kc";
			column.EnabledOrder = true;
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "生产日期";
			column.Item.Width = 100;
			column.DataPropertyName = "SdateStr";
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "保质期";
			column.Item.Width = 80;
			column.DataPropertyName = "BzqStr";
			this.gd_linqi.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "临期";
			column.Item.Width = 80;
			column.DataPropertyName = "Linqi";
			this.gd_linqi.Columns.Add(column);
			this.gd_linqi.DataSource = this.sql.getLinqiGoosList(info.zCon.kc_linqi_day);
			foreach (DSkinGridListRow row in this.gd_linqi.Rows)
			{
				// Cell 7 is the "临期" column, the eighth column added above.
				row.Cells[7].ForeColor = Color.Red;
				row.Cells[7].Font = new Font(row.Cells[7].Font, FontStyle.Bold);
			}
		}

		/// <summary>
		/// Column 1 holds the barcode in both grids; it is passed to the restock dialog that
		/// matches the merchant type. Once that modal dialog closes, both lists reload to pick up
		/// changed stock.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			if (this.gd_goods == null || this.gd_goods.SelectedItem == null)
			{
				return;
			}
			if (info.zCon.mchType == "fuzhuang")
			{
				new Fu_Goods_FastRuku
				{
					Tm = this.gd_goods.SelectedItem.Cells[1].Text
				}.ShowDialog();
			}
			else
			{
				new Form_Jin_Caigou_FastRuku
				{
					Tm = this.gd_goods.SelectedItem.Cells[1].Text
				}.ShowDialog();
			}
			this.loadLinqiGoods();
			this.loadLowKcGoods();
		}

		/// <summary>
		/// Makes the context-menu actions target the low-stock grid.
		/// </summary>
		private void gd_kc_yujing_Enter(object sender, EventArgs e)
		{
			this.gd_goods = this.gd_kc_yujing;
		}

		/// <summary>
		/// Makes the context-menu actions target the near-expiry grid.
		/// </summary>
		private void gd_linqi_Enter(object sender, EventArgs e)
		{
			this.gd_goods = this.gd_linqi;
		}

		/// <summary>
		/// After one confirmation, deletes every selected row's goods record by barcode, then
		/// reloads both lists.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Collection<DSkinGridListRow> selectedItems = this.gd_goods.SelectedItems;
			if (selectedItems.Count > 0 && zTool.msg("确定删除选中商品？", true))
			{
				foreach (DSkinGridListRow row in selectedItems)
				{
                    // Single quotes in the barcode are doubled so the value stays inside the SQL
                    // string literal; a null cell text becomes an empty barcode.
                    this.sql.doSql("delete from goods where tm='" + (row.Cells[1].Text ?? "").Replace("'", "''") + "'");
				}
				this.loadLinqiGoods();
				this.loadLowKcGoods();
			}
		}

		/// <summary>
		/// Opens the edit form for the merchant type with the selected barcode, then reloads both
		/// lists.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (this.gd_goods == null || this.gd_goods.SelectedItem == null)
			{
				return;
			}
			if (info.zCon.mchType == "fuzhuang")
			{
				new Fu_Goods_Edit
				{
					From_tm = this.gd_goods.SelectedItem.Cells[1].Text
				}.ShowDialog();
			}
			else
			{
				new Form_Goods_Edit
				{
					From_tm = this.gd_goods.SelectedItem.Cells[1].Text
				}.ShowDialog();
			}
			this.loadLinqiGoods();
			this.loadLowKcGoods();
		}

		/// <summary>
		/// Each edit updates info.zCon at once; neither list reloads here, so a new threshold shows
		/// on the next load.
		/// </summary>
		private void tb_kc_yujing_min_TextChanged(object sender, EventArgs e)
		{
			info.zCon.kc_yujing_sl = zTool.ConvertToInt(this.tb_kc_yujing_min.Text);
		}

		private void tb_goods_linqi_day_TextChanged(object sender, EventArgs e)
		{
			info.zCon.kc_linqi_day = zTool.ConvertToInt(this.tb_goods_linqi_day.Text);
		}

		private void cb_kc_yujing_CheckedChanged(object sender, EventArgs e)
		{
			info.zCon.kc_yujing = this.cb_kc_yujing.Checked;
		}

		private void cb_goods_linqi_CheckedChanged(object sender, EventArgs e)
		{
			info.zCon.kc_linqi = this.cb_goods_linqi.Checked;
		}

		/// <summary>
		/// Shared KeyPress filter for both number boxes, delegated to zTool.justInt.
		/// </summary>
		private void tb_kc_min_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, true);
		}

		/// <summary>
		/// Copies the saved settings into the controls, then loads both grids. These assignments
		/// can raise the change handlers, which only write the same values back.
		/// </summary>
		private void Form_Goods_Yunjing_Shown(object sender, EventArgs e)
		{
			this.cb_kc_yujing.Checked = info.zCon.kc_yujing;
			this.tb_kc_yujing_min.Text = info.zCon.kc_yujing_sl.ToString();
			this.cb_goods_linqi.Checked = info.zCon.kc_linqi;
			this.tb_goods_linqi_day.Text = info.zCon.kc_linqi_day.ToString();
			this.loadLowKcGoods();
			this.loadLinqiGoods();
		}

		/// <summary>
		/// Exports the near-expiry grid when tab 1 is selected and the low-stock grid otherwise,
		/// including on the settings tab; it also repoints gd_goods.
		/// </summary>
		private void btn_output_Click(object sender, EventArgs e)
		{
			if (this.tab.SelectedIndex == 1)
			{
				this.gd_goods = this.gd_linqi;
			}
			else
			{
				this.gd_goods = this.gd_kc_yujing;
			}
			zTool.outputList(this.gd_goods);
		}

		private void tab_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Disposes designer-owned components before the base form cleanup.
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
		/// Builds the layout and wires the menu items, grid Enter events, settings handlers and the
		/// form's Load, Shown and KeyDown events. Both grids share cms_goods; the checkboxes start
		/// checked and the boxes start at "0" until Shown overwrites them.
		/// </summary>
		private void InitializeComponent()
		{
			BlendColor blendColor = new BlendColor();
			BlendColor blendColor2 = new BlendColor();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_Goods_Yunjing));
			this.bh2 = new DSkinLinearGradientBrush();
			this.bh1 = new DSkinLinearGradientBrush();
			this.cms_goods = new DSkinContextMenuStrip();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripSeparator8 = new ToolStripSeparator();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.tab = new DSkinTabControl();
			this.tab_info = new DSkinTabPage();
			this.gd_kc_yujing = new DSkinGridList();
			this.tab_jf = new DSkinTabPage();
			this.gd_linqi = new DSkinGridList();
			this.tab_setting = new DSkinTabPage();
			this.dSkinPanel32 = new DSkinPanel();
			this.tb_goods_linqi_day = new DSkinTextBox();
			this.cb_goods_linqi = new DSkinCheckBox();
			this.tb_kc_yujing_min = new DSkinTextBox();
			this.cb_kc_yujing = new DSkinCheckBox();
			this.dSkinLabel32 = new DSkinLabel();
			this.dSkinLabel36 = new DSkinLabel();
			this.dSkinPanel2 = new DSkinPanel();
			this.btn_output = new DSkinButton();
			this.dSkinLabel1 = new DSkinLabel();
			this.btn_sure = new DSkinButton();
			this.cms_goods.SuspendLayout();
			this.tab.SuspendLayout();
			this.tab_info.SuspendLayout();
			((ISupportInitialize)this.gd_kc_yujing).BeginInit();
			this.tab_jf.SuspendLayout();
			((ISupportInitialize)this.gd_linqi).BeginInit();
			this.tab_setting.SuspendLayout();
			this.dSkinPanel32.SuspendLayout();
			this.dSkinPanel2.SuspendLayout();
			base.SuspendLayout();
			blendColor.Color = Color.Transparent;
			blendColor.Position = 1f;
			this.bh2.Colors.AddRange(new BlendColor[]
			{
				blendColor
			});
			this.bh2.GammaCorrection = false;
			this.bh2.WrapMode = WrapMode.Tile;
			blendColor2.Color = Color.FromArgb(214, 232, 236);
			blendColor2.Position = 1f;
			this.bh1.Colors.AddRange(new BlendColor[]
			{
				blendColor2
			});
			this.bh1.GammaCorrection = false;
			this.bh1.WrapMode = WrapMode.Tile;
			this.cms_goods.Arrow = Color.Black;
			this.cms_goods.Back = Color.White;
			this.cms_goods.BackRadius = 4;
			this.cms_goods.Base = Color.FromArgb(105, 200, 254);
			this.cms_goods.DropDownImageSeparator = Color.FromArgb(197, 197, 197);
			this.cms_goods.Fore = Color.Black;
			this.cms_goods.HoverFore = Color.White;
			this.cms_goods.ItemAnamorphosis = true;
			this.cms_goods.ItemBorder = Color.FromArgb(60, 148, 212);
			this.cms_goods.ItemBorderShow = true;
			this.cms_goods.ItemHover = Color.FromArgb(60, 148, 212);
			this.cms_goods.ItemPressed = Color.FromArgb(60, 148, 212);
			this.cms_goods.ItemRadius = 4;
			this.cms_goods.ItemRadiusStyle = RoundStyle.All;
			this.cms_goods.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripMenuItem3,
				this.toolStripSeparator8,
				this.toolStripMenuItem1,
				this.toolStripSeparator7,
				this.toolStripMenuItem2
			});
			this.cms_goods.ItemSplitter = Color.FromArgb(60, 148, 212);
			this.cms_goods.Name = "cms";
			this.cms_goods.RadiusStyle = RoundStyle.All;
			this.cms_goods.Size = new Size(125, 82);
			this.cms_goods.SkinAllColor = true;
			this.cms_goods.TitleAnamorphosis = true;
			this.cms_goods.TitleColor = Color.FromArgb(209, 228, 236);
			this.cms_goods.TitleRadius = 4;
			this.cms_goods.TitleRadiusStyle = RoundStyle.All;
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new Size(124, 22);
			this.toolStripMenuItem3.Text = "快速补货";
			this.toolStripMenuItem3.Click += this.toolStripMenuItem3_Click;
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new Size(121, 6);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new Size(124, 22);
			this.toolStripMenuItem1.Text = "编辑商品";
			this.toolStripMenuItem1.Click += this.toolStripMenuItem1_Click;
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(121, 6);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new Size(124, 22);
			this.toolStripMenuItem2.Text = "删除商品";
			this.toolStripMenuItem2.Click += this.toolStripMenuItem2_Click;
			this.tab.BitmapCache = false;
			this.tab.Controls.Add(this.tab_info);
			this.tab.Controls.Add(this.tab_jf);
			this.tab.Controls.Add(this.tab_setting);
			this.tab.Dock = DockStyle.Fill;
			this.tab.HoverBackColors = new Color[0];
			this.tab.ItemBackgroundImage = null;
			this.tab.ItemBackgroundImageHover = null;
			this.tab.ItemBackgroundImageSelected = null;
			this.tab.Location = new Point(4, 44);
			this.tab.Name = "tab";
			this.tab.NormalBackColors = new Color[]
			{
				Color.FromArgb(224, 224, 224)
			};
			this.tab.PageImagePosition = ePageImagePosition.Left;
			this.tab.SelectedBackColors = new Color[]
			{
				Color.FromArgb(100, 255, 255, 255),
				Color.FromArgb(214, 232, 236)
			};
			this.tab.SelectedIndex = 0;
			this.tab.ShowToolTips = true;
			this.tab.Size = new Size(762, 475);
			this.tab.SizeMode = TabSizeMode.Fixed;
			this.tab.TabIndex = 6;
			this.tab.UpdownBtnArrowNormalColor = Color.Black;
			this.tab.UpdownBtnArrowPressColor = Color.DarkRed;
			this.tab.UpdownBtnBackColor = Color.Firebrick;
			this.tab.UpdownBtnBorderColor = Color.Black;
			this.tab.SelectedIndexChanged += this.tab_SelectedIndexChanged;
			this.tab_info.BackColor = Color.FromArgb(214, 232, 236);
			this.tab_info.Controls.Add(this.gd_kc_yujing);
			this.tab_info.Dock = DockStyle.Fill;
			this.tab_info.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tab_info.Location = new Point(0, 22);
			this.tab_info.Name = "tab_info";
			this.tab_info.Padding = new Padding(0, 3, 0, 0);
			this.tab_info.Size = new Size(762, 453);
			this.tab_info.TabIndex = 0;
			this.tab_info.TabItemImage = null;
			this.tab_info.Text = "库存不足";
			this.tab_info.Visible = false;
			this.gd_kc_yujing.BackColor = Color.FromArgb(255, 252, 245);
			this.gd_kc_yujing.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_kc_yujing.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.BackPageButton.Cursor = Cursors.Hand;
			this.gd_kc_yujing.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.BackPageButton.IsPureColor = true;
			this.gd_kc_yujing.BackPageButton.Location = new Point(606, 4);
			this.gd_kc_yujing.BackPageButton.Name = "BtnBackPage";
			this.gd_kc_yujing.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_kc_yujing.BackPageButton.Radius = 0;
			this.gd_kc_yujing.BackPageButton.Size = new Size(50, 24);
			this.gd_kc_yujing.BackPageButton.Text = "上一页";
			this.gd_kc_yujing.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_kc_yujing.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_kc_yujing.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.gd_kc_yujing.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.gd_kc_yujing.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.gd_kc_yujing.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.gd_kc_yujing.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.gd_kc_yujing.ColumnHeaderBrush = this.bh1;
			this.gd_kc_yujing.ColumnHeaderHoverBrush = this.bh2;
			this.gd_kc_yujing.ColumnHeaderPressBrush = this.bh2;
			this.gd_kc_yujing.ColumnHeight = 40;
			this.gd_kc_yujing.Dock = DockStyle.Fill;
			this.gd_kc_yujing.DoubleItemsBackColor = Color.FromArgb(251, 248, 243);
			this.gd_kc_yujing.EnabledOrder = true;
			this.gd_kc_yujing.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_kc_yujing.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.FirstPageButton.Cursor = Cursors.Hand;
			this.gd_kc_yujing.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.FirstPageButton.IsPureColor = true;
			this.gd_kc_yujing.FirstPageButton.Location = new Point(558, 4);
			this.gd_kc_yujing.FirstPageButton.Name = "BtnFistPage";
			this.gd_kc_yujing.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_kc_yujing.FirstPageButton.Radius = 0;
			this.gd_kc_yujing.FirstPageButton.Size = new Size(44, 24);
			this.gd_kc_yujing.FirstPageButton.Text = "首页";
			this.gd_kc_yujing.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_kc_yujing.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_kc_yujing.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_kc_yujing.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
			this.gd_kc_yujing.GoPageButton.Cursor = Cursors.Hand;
			this.gd_kc_yujing.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.GoPageButton.IsPureColor = true;
			this.gd_kc_yujing.GoPageButton.Location = new Point(290, 4);
			this.gd_kc_yujing.GoPageButton.Name = "BtnGoPage";
			this.gd_kc_yujing.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_kc_yujing.GoPageButton.Radius = 0;
			this.gd_kc_yujing.GoPageButton.Size = new Size(44, 24);
			this.gd_kc_yujing.GoPageButton.Text = "跳转";
			this.gd_kc_yujing.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_kc_yujing.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_kc_yujing.GridLineColor = Color.FromArgb(180, 211, 216);
			this.gd_kc_yujing.GridListContextMenuStrip = this.cms_goods;
			this.gd_kc_yujing.HeaderFont = new Font("微软雅黑", 9f);
			this.gd_kc_yujing.HeaderForeColor = Color.FromArgb(0, 153, 203);
			this.gd_kc_yujing.HScrollBar.AutoSize = false;
			this.gd_kc_yujing.HScrollBar.Fillet = true;
			this.gd_kc_yujing.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.HScrollBar.Location = new Point(0, 523);
			this.gd_kc_yujing.HScrollBar.Maximum = 17;
			this.gd_kc_yujing.HScrollBar.Name = "";
			this.gd_kc_yujing.HScrollBar.Orientation = Orientation.Horizontal;
			this.gd_kc_yujing.HScrollBar.ScrollBarLenght = 728;
			this.gd_kc_yujing.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_kc_yujing.HScrollBar.Size = new Size(762, 12);
			this.gd_kc_yujing.HScrollBar.Visible = false;
			this.gd_kc_yujing.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_kc_yujing.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.LastPageButton.Cursor = Cursors.Hand;
			this.gd_kc_yujing.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.LastPageButton.IsPureColor = true;
			this.gd_kc_yujing.LastPageButton.Location = new Point(714, 4);
			this.gd_kc_yujing.LastPageButton.Name = "BtnLastPage";
			this.gd_kc_yujing.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_kc_yujing.LastPageButton.Radius = 0;
			this.gd_kc_yujing.LastPageButton.Size = new Size(44, 24);
			this.gd_kc_yujing.LastPageButton.Text = "末页";
			this.gd_kc_yujing.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_kc_yujing.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_kc_yujing.Location = new Point(0, 3);
			this.gd_kc_yujing.Name = "gd_kc_yujing";
			this.gd_kc_yujing.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_kc_yujing.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.NextPageButton.Cursor = Cursors.Hand;
			this.gd_kc_yujing.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_kc_yujing.NextPageButton.IsPureColor = true;
			this.gd_kc_yujing.NextPageButton.Location = new Point(660, 4);
			this.gd_kc_yujing.NextPageButton.Name = "BtnNextPage";
			this.gd_kc_yujing.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_kc_yujing.NextPageButton.Radius = 0;
			this.gd_kc_yujing.NextPageButton.Size = new Size(50, 24);
			this.gd_kc_yujing.NextPageButton.Text = "下一页";
			this.gd_kc_yujing.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_kc_yujing.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_kc_yujing.RowHeight = 40;
			this.gd_kc_yujing.SelectedItem = null;
			this.gd_kc_yujing.Size = new Size(762, 450);
			this.gd_kc_yujing.TabIndex = 13;
			this.gd_kc_yujing.TabStop = false;
			this.gd_kc_yujing.Text = "t";
			this.gd_kc_yujing.VScrollBar.AutoSize = false;
			this.gd_kc_yujing.VScrollBar.BitmapCache = true;
			this.gd_kc_yujing.VScrollBar.Fillet = true;
			this.gd_kc_yujing.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_kc_yujing.VScrollBar.LargeChange = 1000;
			this.gd_kc_yujing.VScrollBar.Location = new Point(749, 1);
			this.gd_kc_yujing.VScrollBar.Margin = new Padding(1);
			this.gd_kc_yujing.VScrollBar.Maximum = 10000;
			this.gd_kc_yujing.VScrollBar.Name = "";
			this.gd_kc_yujing.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_kc_yujing.VScrollBar.Size = new Size(12, 375);
			this.gd_kc_yujing.VScrollBar.SmallChange = 500;
			this.gd_kc_yujing.VScrollBar.Visible = false;
			this.gd_kc_yujing.Enter += this.gd_kc_yujing_Enter;
			this.tab_jf.BackColor = Color.FromArgb(214, 232, 236);
			this.tab_jf.Controls.Add(this.gd_linqi);
			this.tab_jf.Dock = DockStyle.Fill;
			this.tab_jf.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tab_jf.Location = new Point(0, 22);
			this.tab_jf.Name = "tab_jf";
			this.tab_jf.Padding = new Padding(0, 3, 0, 0);
			this.tab_jf.Size = new Size(762, 453);
			this.tab_jf.TabIndex = 1;
			this.tab_jf.TabItemImage = null;
			this.tab_jf.Text = "临期商品";
			this.tab_jf.Visible = false;
			this.gd_linqi.BackColor = Color.FromArgb(255, 252, 245);
			this.gd_linqi.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_linqi.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.BackPageButton.Cursor = Cursors.Hand;
			this.gd_linqi.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.BackPageButton.IsPureColor = true;
			this.gd_linqi.BackPageButton.Location = new Point(606, 4);
			this.gd_linqi.BackPageButton.Name = "BtnBackPage";
			this.gd_linqi.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_linqi.BackPageButton.Radius = 0;
			this.gd_linqi.BackPageButton.Size = new Size(50, 24);
			this.gd_linqi.BackPageButton.Text = "上一页";
			this.gd_linqi.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_linqi.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_linqi.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.gd_linqi.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.gd_linqi.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.gd_linqi.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.gd_linqi.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.gd_linqi.ColumnHeaderBrush = this.bh1;
			this.gd_linqi.ColumnHeaderHoverBrush = this.bh2;
			this.gd_linqi.ColumnHeaderPressBrush = this.bh2;
			this.gd_linqi.ColumnHeight = 40;
			this.gd_linqi.Dock = DockStyle.Fill;
			this.gd_linqi.DoubleItemsBackColor = Color.FromArgb(251, 248, 243);
			this.gd_linqi.EnabledOrder = true;
			this.gd_linqi.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_linqi.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.FirstPageButton.Cursor = Cursors.Hand;
			this.gd_linqi.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.FirstPageButton.IsPureColor = true;
			this.gd_linqi.FirstPageButton.Location = new Point(558, 4);
			this.gd_linqi.FirstPageButton.Name = "BtnFistPage";
			this.gd_linqi.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_linqi.FirstPageButton.Radius = 0;
			this.gd_linqi.FirstPageButton.Size = new Size(44, 24);
			this.gd_linqi.FirstPageButton.Text = "首页";
			this.gd_linqi.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_linqi.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_linqi.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_linqi.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
			this.gd_linqi.GoPageButton.Cursor = Cursors.Hand;
			this.gd_linqi.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.GoPageButton.IsPureColor = true;
			this.gd_linqi.GoPageButton.Location = new Point(290, 4);
			this.gd_linqi.GoPageButton.Name = "BtnGoPage";
			this.gd_linqi.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_linqi.GoPageButton.Radius = 0;
			this.gd_linqi.GoPageButton.Size = new Size(44, 24);
			this.gd_linqi.GoPageButton.Text = "跳转";
			this.gd_linqi.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_linqi.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_linqi.GridLineColor = Color.FromArgb(180, 211, 216);
			this.gd_linqi.GridListContextMenuStrip = this.cms_goods;
			this.gd_linqi.HeaderFont = new Font("微软雅黑", 9f);
			this.gd_linqi.HeaderForeColor = Color.FromArgb(0, 153, 203);
			this.gd_linqi.HScrollBar.AutoSize = false;
			this.gd_linqi.HScrollBar.Fillet = true;
			this.gd_linqi.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.HScrollBar.Location = new Point(0, 523);
			this.gd_linqi.HScrollBar.Maximum = 17;
			this.gd_linqi.HScrollBar.Name = "";
			this.gd_linqi.HScrollBar.Orientation = Orientation.Horizontal;
			this.gd_linqi.HScrollBar.ScrollBarLenght = 728;
			this.gd_linqi.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_linqi.HScrollBar.Size = new Size(762, 12);
			this.gd_linqi.HScrollBar.Visible = false;
			this.gd_linqi.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_linqi.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.LastPageButton.Cursor = Cursors.Hand;
			this.gd_linqi.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.LastPageButton.IsPureColor = true;
			this.gd_linqi.LastPageButton.Location = new Point(714, 4);
			this.gd_linqi.LastPageButton.Name = "BtnLastPage";
			this.gd_linqi.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_linqi.LastPageButton.Radius = 0;
			this.gd_linqi.LastPageButton.Size = new Size(44, 24);
			this.gd_linqi.LastPageButton.Text = "末页";
			this.gd_linqi.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_linqi.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_linqi.Location = new Point(0, 3);
			this.gd_linqi.Name = "gd_linqi";
			this.gd_linqi.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_linqi.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.NextPageButton.Cursor = Cursors.Hand;
			this.gd_linqi.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_linqi.NextPageButton.IsPureColor = true;
			this.gd_linqi.NextPageButton.Location = new Point(660, 4);
			this.gd_linqi.NextPageButton.Name = "BtnNextPage";
			this.gd_linqi.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_linqi.NextPageButton.Radius = 0;
			this.gd_linqi.NextPageButton.Size = new Size(50, 24);
			this.gd_linqi.NextPageButton.Text = "下一页";
			this.gd_linqi.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_linqi.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
			this.gd_linqi.RowHeight = 40;
			this.gd_linqi.SelectedItem = null;
			this.gd_linqi.Size = new Size(762, 450);
			this.gd_linqi.TabIndex = 12;
			this.gd_linqi.TabStop = false;
			this.gd_linqi.Text = "dSkinGridList1";
			this.gd_linqi.VScrollBar.AutoSize = false;
			this.gd_linqi.VScrollBar.BitmapCache = true;
			this.gd_linqi.VScrollBar.Fillet = true;
			this.gd_linqi.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_linqi.VScrollBar.LargeChange = 1000;
			this.gd_linqi.VScrollBar.Location = new Point(749, 1);
			this.gd_linqi.VScrollBar.Margin = new Padding(1);
			this.gd_linqi.VScrollBar.Maximum = 10000;
			this.gd_linqi.VScrollBar.Name = "";
			this.gd_linqi.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_linqi.VScrollBar.Size = new Size(12, 375);
			this.gd_linqi.VScrollBar.SmallChange = 500;
			this.gd_linqi.VScrollBar.Visible = false;
			this.gd_linqi.Enter += this.gd_linqi_Enter;
			this.tab_setting.BackColor = Color.White;
			this.tab_setting.Controls.Add(this.dSkinPanel32);
			this.tab_setting.Controls.Add(this.dSkinLabel32);
			this.tab_setting.Controls.Add(this.dSkinLabel36);
			this.tab_setting.Dock = DockStyle.Fill;
			this.tab_setting.Location = new Point(0, 22);
			this.tab_setting.Name = "tab_setting";
			this.tab_setting.Padding = new Padding(3);
			this.tab_setting.Size = new Size(762, 453);
			this.tab_setting.TabIndex = 2;
			this.tab_setting.TabItemImage = null;
			this.tab_setting.Text = "设置";
			this.tab_setting.Visible = false;
			this.dSkinPanel32.BackColor = Color.Transparent;
			this.dSkinPanel32.Borders.AllColor = Color.FromArgb(185, 138, 84);
			this.dSkinPanel32.Borders.BottomColor = Color.FromArgb(185, 138, 84);
			this.dSkinPanel32.Borders.LeftColor = Color.FromArgb(185, 138, 84);
			this.dSkinPanel32.Borders.RightColor = Color.FromArgb(185, 138, 84);
			this.dSkinPanel32.Borders.TopColor = Color.FromArgb(185, 138, 84);
			this.dSkinPanel32.Controls.Add(this.tb_goods_linqi_day);
			this.dSkinPanel32.Controls.Add(this.cb_goods_linqi);
			this.dSkinPanel32.Controls.Add(this.tb_kc_yujing_min);
			this.dSkinPanel32.Controls.Add(this.cb_kc_yujing);
			this.dSkinPanel32.Dock = DockStyle.Top;
			this.dSkinPanel32.Location = new Point(3, 40);
			this.dSkinPanel32.Name = "dSkinPanel32";
            this.dSkinPanel32.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel32.RightBottom");
            this.dSkinPanel32.Size = new Size(756, 46);
			this.dSkinPanel32.TabIndex = 37;
			this.dSkinPanel32.Text = "dSkinPanel32";
			this.tb_goods_linqi_day.BitmapCache = false;
			this.tb_goods_linqi_day.BorderColor = Color.FromArgb(0, 153, 203);
			this.tb_goods_linqi_day.Borders.AllWidth = 0;
			this.tb_goods_linqi_day.Borders.BottomColor = Color.FromArgb(0, 153, 203);
			this.tb_goods_linqi_day.Borders.BottomWidth = 0;
			this.tb_goods_linqi_day.Borders.LeftWidth = 0;
			this.tb_goods_linqi_day.Borders.RightWidth = 0;
			this.tb_goods_linqi_day.Borders.TopWidth = 0;
			this.tb_goods_linqi_day.BorderStyle = BorderStyle.None;
			this.tb_goods_linqi_day.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.tb_goods_linqi_day.ForeColor = Color.FromArgb(0, 153, 203);
			this.tb_goods_linqi_day.Location = new Point(398, 13);
			this.tb_goods_linqi_day.Name = "tb_goods_linqi_day";
			this.tb_goods_linqi_day.Size = new Size(42, 22);
			this.tb_goods_linqi_day.TabIndex = 21;
			this.tb_goods_linqi_day.Text = "0";
			this.tb_goods_linqi_day.TextAlign = HorizontalAlignment.Center;
			this.tb_goods_linqi_day.TransparencyKey = Color.Empty;
			this.tb_goods_linqi_day.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_goods_linqi_day.WaterText = "";
			this.tb_goods_linqi_day.WaterTextOffset = new Point(0, 0);
			this.tb_goods_linqi_day.TextChanged += this.tb_goods_linqi_day_TextChanged;
			this.tb_goods_linqi_day.KeyPress += this.tb_kc_min_KeyPress;
			this.cb_goods_linqi.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_goods_linqi.Checked = true;
			this.cb_goods_linqi.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.cb_goods_linqi.CheckFlagColorDisabled = Color.Gray;
			this.cb_goods_linqi.CheckRectBackColorDisabled = Color.Silver;
			this.cb_goods_linqi.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.cb_goods_linqi.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.cb_goods_linqi.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.cb_goods_linqi.CheckRectColor = Color.DodgerBlue;
			this.cb_goods_linqi.CheckRectColorDisabled = Color.Gray;
			this.cb_goods_linqi.CheckRectWidth = 14;
			this.cb_goods_linqi.CheckState = CheckState.Checked;
			this.cb_goods_linqi.Font = new Font("宋体", 11.25f, FontStyle.Bold);
			this.cb_goods_linqi.InnerPaddingWidth = 2;
			this.cb_goods_linqi.InnerRectInflate = 3;
			this.cb_goods_linqi.Location = new Point(309, 13);
			this.cb_goods_linqi.Name = "cb_goods_linqi";
			this.cb_goods_linqi.Size = new Size(197, 22);
			this.cb_goods_linqi.SpaceBetweenCheckMarkAndText = 3;
			this.cb_goods_linqi.TabIndex = 20;
			this.cb_goods_linqi.Text = "临期商品      天内提醒";
			this.cb_goods_linqi.TextColorDisabled = Color.Gray;
			this.cb_goods_linqi.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_goods_linqi.CheckedChanged += this.cb_goods_linqi_CheckedChanged;
			this.tb_kc_yujing_min.BitmapCache = false;
			this.tb_kc_yujing_min.BorderColor = Color.FromArgb(0, 153, 203);
			this.tb_kc_yujing_min.Borders.AllWidth = 0;
			this.tb_kc_yujing_min.Borders.BottomColor = Color.FromArgb(0, 153, 203);
			this.tb_kc_yujing_min.Borders.BottomWidth = 0;
			this.tb_kc_yujing_min.Borders.LeftWidth = 0;
			this.tb_kc_yujing_min.Borders.RightWidth = 0;
			this.tb_kc_yujing_min.Borders.TopWidth = 0;
			this.tb_kc_yujing_min.BorderStyle = BorderStyle.None;
			this.tb_kc_yujing_min.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.tb_kc_yujing_min.ForeColor = Color.FromArgb(0, 153, 203);
			this.tb_kc_yujing_min.Location = new Point(105, 13);
			this.tb_kc_yujing_min.Name = "tb_kc_yujing_min";
			this.tb_kc_yujing_min.Size = new Size(42, 22);
			this.tb_kc_yujing_min.TabIndex = 19;
			this.tb_kc_yujing_min.Text = "0";
			this.tb_kc_yujing_min.TextAlign = HorizontalAlignment.Center;
			this.tb_kc_yujing_min.TransparencyKey = Color.Empty;
			this.tb_kc_yujing_min.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_kc_yujing_min.WaterText = "";
			this.tb_kc_yujing_min.WaterTextOffset = new Point(0, 0);
			this.tb_kc_yujing_min.TextChanged += this.tb_kc_yujing_min_TextChanged;
			this.tb_kc_yujing_min.KeyPress += this.tb_kc_min_KeyPress;
			this.cb_kc_yujing.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_kc_yujing.Checked = true;
			this.cb_kc_yujing.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.cb_kc_yujing.CheckFlagColorDisabled = Color.Gray;
			this.cb_kc_yujing.CheckRectBackColorDisabled = Color.Silver;
			this.cb_kc_yujing.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.cb_kc_yujing.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.cb_kc_yujing.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.cb_kc_yujing.CheckRectColor = Color.DodgerBlue;
			this.cb_kc_yujing.CheckRectColorDisabled = Color.Gray;
			this.cb_kc_yujing.CheckRectWidth = 14;
			this.cb_kc_yujing.CheckState = CheckState.Checked;
			this.cb_kc_yujing.Font = new Font("宋体", 11.25f, FontStyle.Bold);
			this.cb_kc_yujing.InnerPaddingWidth = 2;
			this.cb_kc_yujing.InnerRectInflate = 3;
			this.cb_kc_yujing.Location = new Point(16, 13);
			this.cb_kc_yujing.Name = "cb_kc_yujing";
			this.cb_kc_yujing.Size = new Size(166, 22);
			this.cb_kc_yujing.SpaceBetweenCheckMarkAndText = 3;
			this.cb_kc_yujing.TabIndex = 18;
			this.cb_kc_yujing.Text = "库存低于      提醒";
			this.cb_kc_yujing.TextColorDisabled = Color.Gray;
			this.cb_kc_yujing.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.cb_kc_yujing.CheckedChanged += this.cb_kc_yujing_CheckedChanged;
			this.dSkinLabel32.Dock = DockStyle.Top;
			this.dSkinLabel32.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.dSkinLabel32.ForeColor = Color.FromArgb(185, 138, 84);
			this.dSkinLabel32.Location = new Point(3, 21);
			this.dSkinLabel32.Name = "dSkinLabel32";
			this.dSkinLabel32.Size = new Size(756, 19);
			this.dSkinLabel32.TabIndex = 36;
			this.dSkinLabel32.Text = " 预警设置";
			this.dSkinLabel32.TextAlign = ContentAlignment.BottomLeft;
			this.dSkinLabel36.Dock = DockStyle.Top;
			this.dSkinLabel36.Font = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.dSkinLabel36.ForeColor = Color.FromArgb(185, 138, 84);
			this.dSkinLabel36.Location = new Point(3, 3);
			this.dSkinLabel36.Name = "dSkinLabel36";
			this.dSkinLabel36.Size = new Size(756, 18);
			this.dSkinLabel36.TabIndex = 35;
			this.dSkinLabel36.TextAlign = ContentAlignment.BottomLeft;
			this.dSkinPanel2.BackColor = Color.WhiteSmoke;
			this.dSkinPanel2.Borders.AllWidth = 0;
			this.dSkinPanel2.Borders.BottomWidth = 0;
			this.dSkinPanel2.Borders.LeftWidth = 0;
			this.dSkinPanel2.Borders.RightWidth = 0;
			this.dSkinPanel2.Borders.TopColor = Color.Silver;
			this.dSkinPanel2.Borders.TopWidth = 0;
			this.dSkinPanel2.Controls.Add(this.btn_output);
			this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
			this.dSkinPanel2.Controls.Add(this.btn_sure);
			this.dSkinPanel2.Dock = DockStyle.Bottom;
			this.dSkinPanel2.Location = new Point(4, 519);
			this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel2.RightBottom");
            this.dSkinPanel2.Size = new Size(762, 74);
			this.dSkinPanel2.TabIndex = 5;
			this.dSkinPanel2.Text = "dSkinPanel2";
			this.btn_output.AdaptImage = true;
			this.btn_output.BaseColor = Color.FromArgb(203, 99, 110);
			this.btn_output.ButtonBorderColor = Color.FromArgb(203, 99, 110);
			this.btn_output.ButtonBorderWidth = 1;
			this.btn_output.DialogResult = DialogResult.None;
			this.btn_output.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_output.ForeColor = Color.White;
			this.btn_output.HoverColor = Color.Empty;
			this.btn_output.HoverImage = null;
			this.btn_output.IsPureColor = true;
			this.btn_output.Location = new Point(488, 17);
			this.btn_output.Name = "btn_output";
			this.btn_output.NormalImage = null;
			this.btn_output.PressColor = Color.Empty;
			this.btn_output.PressedImage = null;
			this.btn_output.Radius = 3;
			this.btn_output.ShowButtonBorder = true;
			this.btn_output.Size = new Size(120, 35);
			this.btn_output.TabIndex = 11;
			this.btn_output.TabStop = false;
			this.btn_output.Text = "导出表格";
			this.btn_output.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_output.TextPadding = 0;
			this.btn_output.TextRenderingHint = TextRenderingHint.SystemDefault;
			this.btn_output.Click += this.btn_output_Click;
			this.dSkinLabel1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel1.ForeColor = Color.DimGray;
			this.dSkinLabel1.Location = new Point(9, 10);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new Size(286, 18);
			this.dSkinLabel1.TabIndex = 10;
			this.dSkinLabel1.Text = "* 右键点击商品，可以（补货/编辑）操作！";
			this.btn_sure.AdaptImage = true;
			this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderWidth = 1;
			this.btn_sure.DialogResult = DialogResult.Cancel;
			this.btn_sure.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_sure.ForeColor = Color.White;
			this.btn_sure.HoverColor = Color.Empty;
			this.btn_sure.HoverImage = null;
			this.btn_sure.IsPureColor = true;
			this.btn_sure.Location = new Point(614, 17);
			this.btn_sure.Name = "btn_sure";
			this.btn_sure.NormalImage = null;
			this.btn_sure.PressColor = Color.Empty;
			this.btn_sure.PressedImage = null;
			this.btn_sure.Radius = 3;
			this.btn_sure.ShowButtonBorder = true;
			this.btn_sure.Size = new Size(120, 35);
			this.btn_sure.TabIndex = 9;
			this.btn_sure.TabStop = false;
			this.btn_sure.Text = "确定";
			this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_sure.TextPadding = 0;
			this.btn_sure.TextRenderingHint = TextRenderingHint.SystemDefault;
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
			base.CaptionOffset = new Point(30, 5);
			base.CaptionShowMode = TextShowModes.Ordinary;
			base.ClientSize = new Size(770, 597);
			base.CloseBox.NormalColor = Color.White;
			base.Controls.Add(this.tab);
			base.Controls.Add(this.dSkinPanel2);
			base.DoubleClickMaximized = false;
			base.DrawIcon = false;
			base.EnableAnimation = false;
			this.IsLayeredWindowForm = false;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_Goods_Yunjing";
			base.Radius = 10;
			base.ShadowColor = Color.DimGray;
			base.ShadowWidth = 3;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "库存预警";
			base.Load += this.Form_User_Load;
			base.Shown += this.Form_Goods_Yunjing_Shown;
			base.KeyDown += this.Form_User_KeyDown;
			this.cms_goods.ResumeLayout(false);
			this.tab.ResumeLayout(false);
			this.tab_info.ResumeLayout(false);
			((ISupportInitialize)this.gd_kc_yujing).EndInit();
			this.tab_jf.ResumeLayout(false);
			((ISupportInitialize)this.gd_linqi).EndInit();
			this.tab_setting.ResumeLayout(false);
			this.tab_setting.PerformLayout();
			this.dSkinPanel32.ResumeLayout(false);
			this.dSkinPanel32.PerformLayout();
			this.dSkinPanel2.ResumeLayout(false);
			this.dSkinPanel2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
