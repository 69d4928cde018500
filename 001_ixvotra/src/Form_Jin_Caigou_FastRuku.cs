/*
 * A barcode-driven stock intake dialog: scanning or typing a barcode and pressing Enter looks the
 * item up through the SqlHepler instance and fills the info labels. Enter in the quantity or price
 * box, or the save button, reads the item again, checks the quantity, and records the intake
 * through editGoodsKucun. Each result is appended to the side log box, and the form then clears
 * itself through newTm(""). Unknown barcodes lead to an offer to open Form_Goods_Add with that
 * barcode.
 */
using ixvotra.data;
using ixvotra.Properties;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
	public class Form_Jin_Caigou_FastRuku : Form
	{
		/// <summary>
		/// Backs from_tm, which the Shown handler loads, so set it before showing the form to
		/// preload an item.
		/// </summary>
		public string Tm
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

		public Form_Jin_Caigou_FastRuku()
		{
			InitializeComponent();
			Icon = Resources.logo;
		}

		private void tb_sl_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, false);
		}

		private void tb_price_in_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, false);
		}

		private void Form_Jin_Caigou_Sl_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Refills every label and box from a lookup and resets the quantity box to "0"; called
		/// with "" to clear the form.
		/// </summary>
		private zGood newTm(string tm = "")
		{
			zGood goods = zSqlite.getGoods(tm);
			tb_tm.Text = goods.Tm;
			lab_name.Text = goods.Title;
			lab_hh.Text = goods.Hh;
			lab_dw.Text = goods.Dw;
			lab_kc.Text = goods.Kc.ToString();
			lab_price_in.Text = zTool.ConvertToDouble(goods.Price_in).ToString();
			lab_price.Text = goods.PriceStr;
			tb_price_in.Text = zTool.ConvertToDouble(goods.Price_in).ToString();
			tb_sl.Text = "0";
			// An empty Tm from getGoods marks no match, so focus returns to the barcode box
			// instead of the quantity box.
			if (goods.Tm == "")
			{
				tb_tm.Focus();
			}
			else
			{
				tb_sl.Focus();
			}
			return goods;
		}

		private void tb_price_in_TextChanged(object sender, EventArgs e)
		{
		}

		private void tb_sl_TextChanged(object sender, EventArgs e)
		{
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			string tm = tb_tm.Text.Trim();
			if (tm == "")
			{
				zTool.msg("请输入商品条码！", false);
				return;
			}
			double quantity = zTool.ConvertToDouble(tb_sl.Text);
			double priceIn = zTool.ConvertToDouble(tb_price_in.Text);
			// Looks the barcode up again here, so a barcode typed without pressing Enter is still
			// saved.
			zGood goods = zSqlite.getGoods(tm);
			if (goods.Tm != "")
			{
				if (quantity <= 0.0)
				{
					zTool.msg("请输入本次入库数量!", false);
					tb_sl.Focus();
					return;
				}
				// Uses stock read before the update, e.g. Kc 5 plus quantity 3 logs 8.
				double stockAfter = goods.Kc + quantity;
				goods.JinBz = "补货";
				// A negative return is treated as failure; otherwise the value is logged as the
				// average cost.
				double avgCost = zSqlite.editGoodsKucun(goods, goods.Tm, quantity, priceIn);
				if (avgCost >= 0.0)
				{
					tb_info.AppendText(string.Concat(new object[]
					{
						"入库成功：",
						goods.Tm,
						"\r\n商品名称：",
						goods.Title,
						"\r\n本次入库：",
						quantity,
						"  采购价格：",
						priceIn,
						"\r\n当前库存：",
						stockAfter,
						"  平均成本：",
						avgCost,
						"\r\n\r\n"
					}));
				}
				else
				{
					tb_info.AppendText("入库失败：" + goods.Tm + "\r\n商品名称：" + goods.Title + "\r\n\r\n");
				}
				// Clears the form after success and failure alike, ready for the next scan.
				newTm("");
				return;
			}
			// Reached only for unknown barcodes, before any quantity check.
			if (zTool.msg("商品不存在，是否新增商品？", true))
			{
				new Form_Goods_Add
				{
					From_tm = tm,
					From_id = 1
				}.ShowDialog();
			}
		}

		private void tb_price_in_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter here runs the same path as clicking save.
				btn_save_Click(sender, e);
			}
		}

		private void tb_sl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btn_save_Click(sender, e);
			}
		}

		private void Form_Jin_Caigou_Sl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btn_save_Click(sender, e);
			}
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void tb_tm_KeyDown(object sender, KeyEventArgs e)
		{
			string tm = tb_tm.Text.Trim();
			if (e.KeyCode == Keys.Return)
			{
				if (tm == string.Empty)
				{
					zTool.msg("请输入商品条码！", false);
					return;
				}
				zGood goods = newTm(tm);
				if (goods.Tm == "" && zTool.msg("商品不存在，是否新增商品？", true))
				{
					new Form_Goods_Add
					{
						From_tm = tm,
						From_id = 1
					}.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Runs after the form is visible, so the Focus calls in newTm can take effect.
		/// </summary>
		private void Form_Jin_Caigou_FastRuku_Shown(object sender, EventArgs e)
		{
			newTm(from_tm);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.lab_price = new Label();
			this.label14 = new Label();
			this.lab_price_in = new Label();
			this.label12 = new Label();
			this.lab_kc = new Label();
			this.label10 = new Label();
			this.lab_dw = new Label();
			this.label8 = new Label();
			this.lab_hh = new Label();
			this.label6 = new Label();
			this.lab_name = new Label();
			this.label4 = new Label();
			this.groupBox2 = new GroupBox();
			this.tb_sl = new TextBox();
			this.label16 = new Label();
			this.tb_price_in = new TextBox();
			this.label15 = new Label();
			this.btn_save = new Button();
			this.btn_cancel = new Button();
			this.groupBox3 = new GroupBox();
			this.tb_tm = new TextBox();
			this.label1 = new Label();
			this.groupBox4 = new GroupBox();
			this.tb_info = new TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.lab_price);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.lab_price_in);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.lab_kc);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.lab_dw);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.lab_hh);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.lab_name);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new Point(12, 73);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(450, 163);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "商品基本信息";
			this.lab_price.AutoSize = true;
			this.lab_price.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_price.ForeColor = Color.Red;
			this.lab_price.Location = new Point(375, 138);
			this.lab_price.Name = "lab_price";
			this.lab_price.Size = new Size(14, 14);
			this.lab_price.TabIndex = 13;
			this.lab_price.Text = "0";
			this.label14.AutoSize = true;
			this.label14.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label14.ForeColor = Color.RoyalBlue;
			this.label14.Location = new Point(304, 138);
			this.label14.Name = "label14";
			this.label14.Size = new Size(77, 14);
			this.label14.TabIndex = 12;
			this.label14.Text = "当前售价：";
			this.lab_price_in.AutoSize = true;
			this.lab_price_in.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_price_in.ForeColor = Color.Red;
			this.lab_price_in.Location = new Point(234, 138);
			this.lab_price_in.Name = "lab_price_in";
			this.lab_price_in.Size = new Size(14, 14);
			this.lab_price_in.TabIndex = 11;
			this.lab_price_in.Text = "0";
			this.label12.AutoSize = true;
			this.label12.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label12.ForeColor = Color.RoyalBlue;
			this.label12.Location = new Point(163, 138);
			this.label12.Name = "label12";
			this.label12.Size = new Size(77, 14);
			this.label12.TabIndex = 10;
			this.label12.Text = "当前进价：";
			this.lab_kc.AutoSize = true;
			this.lab_kc.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_kc.ForeColor = Color.Red;
			this.lab_kc.Location = new Point(97, 138);
			this.lab_kc.Name = "lab_kc";
			this.lab_kc.Size = new Size(14, 14);
			this.lab_kc.TabIndex = 9;
			this.lab_kc.Text = "0";
			this.label10.AutoSize = true;
			this.label10.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label10.ForeColor = Color.RoyalBlue;
			this.label10.Location = new Point(26, 138);
			this.label10.Name = "label10";
			this.label10.Size = new Size(77, 14);
			this.label10.TabIndex = 8;
			this.label10.Text = "当前库存：";
			this.lab_dw.AutoSize = true;
			this.lab_dw.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_dw.Location = new Point(64, 51);
			this.lab_dw.Name = "lab_dw";
			this.lab_dw.Size = new Size(21, 14);
			this.lab_dw.TabIndex = 7;
			this.lab_dw.Text = "个";
			this.label8.AutoSize = true;
			this.label8.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label8.Location = new Point(17, 51);
			this.label8.Name = "label8";
			this.label8.Size = new Size(49, 14);
			this.label8.TabIndex = 6;
			this.label8.Text = "单位：";
			this.lab_hh.AutoSize = true;
			this.lab_hh.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_hh.Location = new Point(64, 75);
			this.lab_hh.Name = "lab_hh";
			this.lab_hh.Size = new Size(14, 14);
			this.lab_hh.TabIndex = 5;
			this.lab_hh.Text = "0";
			this.label6.AutoSize = true;
			this.label6.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label6.Location = new Point(17, 75);
			this.label6.Name = "label6";
			this.label6.Size = new Size(49, 14);
			this.label6.TabIndex = 4;
			this.label6.Text = "货号：";
			this.lab_name.AutoSize = true;
			this.lab_name.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lab_name.Location = new Point(88, 28);
			this.lab_name.Name = "lab_name";
			this.lab_name.Size = new Size(15, 14);
			this.lab_name.TabIndex = 3;
			this.lab_name.Text = "0";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.Location = new Point(17, 28);
			this.label4.Name = "label4";
			this.label4.Size = new Size(77, 14);
			this.label4.TabIndex = 2;
			this.label4.Text = "商品名称：";
			this.groupBox2.Controls.Add(this.tb_sl);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.tb_price_in);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Location = new Point(12, 242);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(450, 94);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "本次进货";
			this.tb_sl.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.tb_sl.ForeColor = Color.Red;
			this.tb_sl.Location = new Point(333, 43);
			this.tb_sl.Name = "tb_sl";
			this.tb_sl.Size = new Size(80, 23);
			this.tb_sl.TabIndex = 12;
			this.tb_sl.Text = "1";
			this.tb_sl.TextAlign = HorizontalAlignment.Center;
			this.tb_sl.TextChanged += new EventHandler(this.tb_sl_TextChanged);
			this.tb_sl.KeyDown += new KeyEventHandler(this.tb_sl_KeyDown);
			this.tb_sl.KeyPress += new KeyPressEventHandler(this.tb_sl_KeyPress);
			this.label16.AutoSize = true;
			this.label16.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label16.ForeColor = Color.RoyalBlue;
			this.label16.Location = new Point(250, 46);
			this.label16.Name = "label16";
			this.label16.Size = new Size(82, 14);
			this.label16.TabIndex = 11;
			this.label16.Text = "采购数量：";
			this.tb_price_in.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.tb_price_in.ForeColor = Color.Red;
			this.tb_price_in.Location = new Point(112, 43);
			this.tb_price_in.Name = "tb_price_in";
			this.tb_price_in.Size = new Size(80, 23);
			this.tb_price_in.TabIndex = 10;
			this.tb_price_in.Text = "10";
			this.tb_price_in.TextAlign = HorizontalAlignment.Center;
			this.tb_price_in.TextChanged += new EventHandler(this.tb_price_in_TextChanged);
			this.tb_price_in.KeyDown += new KeyEventHandler(this.tb_price_in_KeyDown);
			this.tb_price_in.KeyPress += new KeyPressEventHandler(this.tb_price_in_KeyPress);
			this.label15.AutoSize = true;
			this.label15.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label15.ForeColor = Color.RoyalBlue;
			this.label15.Location = new Point(29, 46);
			this.label15.Name = "label15";
			this.label15.Size = new Size(82, 14);
			this.label15.TabIndex = 9;
			this.label15.Text = "本次进价：";
			this.btn_save.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btn_save.Location = new Point(334, 357);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new Size(128, 35);
			this.btn_save.TabIndex = 2;
			this.btn_save.TabStop = false;
			this.btn_save.Text = "入库（Enter）";
			this.btn_save.UseVisualStyleBackColor = true;
			this.btn_save.Click += new EventHandler(this.btn_save_Click);
			this.btn_cancel.DialogResult = DialogResult.Cancel;
			this.btn_cancel.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.btn_cancel.Location = new Point(200, 357);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new Size(128, 35);
			this.btn_cancel.TabIndex = 3;
			this.btn_cancel.TabStop = false;
			this.btn_cancel.Text = "关闭（Esc）";
			this.btn_cancel.UseVisualStyleBackColor = true;
			this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
			this.groupBox3.Controls.Add(this.tb_tm);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(450, 55);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "商品条码";
			this.tb_tm.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.tb_tm.ForeColor = Color.Black;
			this.tb_tm.Location = new Point(91, 20);
			this.tb_tm.Name = "tb_tm";
			this.tb_tm.Size = new Size(343, 23);
			this.tb_tm.TabIndex = 4;
			this.tb_tm.TabStop = false;
			this.tb_tm.KeyDown += new KeyEventHandler(this.tb_tm_KeyDown);
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.Location = new Point(17, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 14);
			this.label1.TabIndex = 3;
			this.label1.Text = "商品条码：";
			this.groupBox4.Controls.Add(this.tb_info);
			this.groupBox4.Location = new Point(468, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(234, 380);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "本次入库记录";
			this.tb_info.Location = new Point(16, 23);
			this.tb_info.Multiline = true;
			this.tb_info.Name = "tb_info";
			this.tb_info.Size = new Size(199, 338);
			this.tb_info.TabIndex = 0;
			this.tb_info.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btn_cancel;
			base.ClientSize = new Size(714, 403);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.btn_cancel);
			base.Controls.Add(this.btn_save);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Name = "Form_Jin_Caigou_FastRuku";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "商品入库";
			base.Load += new EventHandler(this.Form_Jin_Caigou_Sl_Load);
			base.Shown += new EventHandler(this.Form_Jin_Caigou_FastRuku_Shown);
			base.KeyDown += new KeyEventHandler(this.Form_Jin_Caigou_Sl_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// One instance serves both the lookups and the stock update.
		/// </summary>
		private SqlHepler zSqlite = new SqlHepler();

		private string from_tm = "";

		private IContainer components;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private Label lab_price;

		private Label label14;

		private Label lab_price_in;

		private Label label12;

		private Label lab_kc;

		private Label label10;

		private Label lab_dw;

		private Label label8;

		private Label lab_hh;

		private Label label6;

		private Label lab_name;

		private Label label4;

		private TextBox tb_sl;

		private Label label16;

		private TextBox tb_price_in;

		private Label label15;

		private Button btn_save;

		private Button btn_cancel;

		private GroupBox groupBox3;

		private GroupBox groupBox4;

		private Label label1;

		private TextBox tb_info;

		private TextBox tb_tm;
	}
}
