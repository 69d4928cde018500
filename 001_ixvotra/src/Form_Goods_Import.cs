/*
 * Reads Sheet1 of a workbook into a DataTable through ExcelHelper and shows it with one grid
 * column per sheet column. On 导入 each row becomes a zGood for SqlHepler.addGoods. cell looks up
 * columns by their header text, so an optional column the sheet lacks reads as empty text. Each
 * row adds one line to tb_info with its 1-based row number and outcome, and a last line gives how
 * many goods were added. table stays null until a file reads without error, and import refuses to
 * start while it is null.
 */
namespace ixvotra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 导入商品: goods from the first sheet of an Excel file whose first row names the columns.
    /// Its columns are the goods grid's headers, as 导出商品 writes them: 商品条码, 商品名称 and 零售价
    /// are needed; a barcode already in use is skipped; 库存 is booked in.
    /// </summary>
    public class Form_Goods_Import : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private DataTable table;
        private DSkinTextBox tb_filename;
        private DSkinGridList dgl;
        private TextBox tb_info;

        public Form_Goods_Import()
        {
            this.InitializeComponent();
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.loadFile(f.FileName);
            }
        }

        private void loadFile(string fileName)
        {
            this.tb_filename.Text = fileName;
            try
            {
                // On a read failure table goes back to null, but the grid keeps the previous
                // file's columns and rows; the grid is only rebuilt after a successful read.
                this.table = new ExcelHelper(fileName).ExcelToDataTable("Sheet1", true);
            }
            catch (Exception ex)
            {
                this.table = null;
                zTool.msg("无法读取表格：" + ex.Message, false);
                return;
            }
            // Cleared first so a second file's columns replace the first file's instead of
            // following them.
            this.dgl.Columns.Clear();
            foreach (DataColumn c in this.table.Columns)
            {
                zDialog.Column(this.dgl, c.ColumnName, c.ColumnName, 90);
            }
            this.dgl.DataSource = this.table;
        }

        private string cell(DataRow r, string column)
        {
            // Empty text, not an exception, for a column the sheet does not have.
            return this.table.Columns.Contains(column) ? r[column].ToString().Trim() : "";
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            if (this.table == null)
            {
                zTool.msg("请先选择Excel文件！", false);
                return;
            }
            // The three required headers are checked once before any row, so a wrong sheet adds
            // nothing.
            if (!this.table.Columns.Contains("商品条码") || !this.table.Columns.Contains("商品名称") || !this.table.Columns.Contains("零售价"))
            {
                zTool.msg("表格第一行要有“商品条码”、“商品名称”、“零售价”列！", false);
                return;
            }
            int n = 0;
            this.tb_info.Text = "";
            for (int i = 0; i < this.table.Rows.Count; i++)
            {
                DataRow r = this.table.Rows[i];
                zGood g = new zGood();
                g.Tm = this.cell(r, "商品条码");
                g.Title = this.cell(r, "商品名称");
                g.Price = zTool.ConvertToDouble(this.cell(r, "零售价"));
                g.Price_in = zTool.ConvertToDouble(this.cell(r, "进货价"));
                g.Price_vip = zTool.ConvertToDouble(this.cell(r, "会员价"));
                g.Hh = this.cell(r, "货号");
                g.Dw = this.cell(r, "单位");
                g.Gg = this.cell(r, "规格");
                g.Tag = this.cell(r, "商品分类");
                g.Ghs = this.cell(r, "供货商");
                g.Pym = zTool.ConvertPingYin(g.Title, true);
                g.Dz = info.yes;
                g.Jf = info.yes;
                g.Cdate = DateTime.Now.ToString(info.shortDateType);
                // Stock starts at 0 here; the 库存 column is booked separately once the goods exist.
                g.Sl = 0;
                // A clothing shop lists and sells goods by their sizes: one-size, like Fu_Goods_Add.
                if (info.zCon.mchType == MchType.fuzhuang) g.Sizes.Items.Add(new zYifu("统一", "均码", 0) { Tm = g.Tm + "0" });
                double kc = zTool.ConvertToDouble(this.cell(r, "库存"));
                string log = "导入成功";
                // A row with an empty barcode or title, or a price not above 0, is logged and
                // skipped without a database call.
                if (g.Tm == "" || g.Title == "" || g.Price <= 0)
                {
                    log = "条码、名称或售价为空，无法导入";
                }
                else if (!this.zSqlite.addGoods(g))
                {
                    // A false result from addGoods is taken as a barcode already in use; such a
                    // row is not counted and books no stock.
                    log = "条码已存在，跳过";
                }
                else
                {
                    n++;
                    if (kc > 0)
                    {
                        g.JinBz = "导入商品";
                        // Stock goes on the first size's barcode when sizes exist, otherwise on
                        // the goods barcode. Example: in a clothing shop, 商品条码 A1 with 库存 5 books
                        // 5 on A10, the one-size entry.
                        this.zSqlite.editGoodsKucun(g, g.Sizes.Items.Count > 0 ? g.Sizes.Items[0].Tm : g.Tm, kc, g.Price_in);
                    }
                }
                this.tb_info.AppendText("[" + (i + 1) + "]" + g.Tm + " " + g.Title + "：" + log + "\r\n");
            }
            this.tb_info.AppendText("导入完成，共导入" + n + "种商品！\r\n");
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_filename = zDialog.Row(this, "Excel文件:", 20, 55, 420);
            this.tb_filename.ReadOnly = true;
            zDialog.Button(this, "选择文件", zDialog.Green, 540, 52, 100, 35, new EventHandler(this.btn_select_Click));
            zDialog.Label(this, "第一行为列名：商品条码、商品名称、零售价（必填），进货价、会员价、货号、单位、规格、商品分类、供货商、库存", 20, 95, 740).Font = new Font("宋体", 9f);
            this.dgl = zDialog.Grid(this, 10, 120, 760, 250);
            this.tb_info = new TextBox();
            this.tb_info.Location = new Point(10, 380);
            this.tb_info.Multiline = true;
            this.tb_info.ReadOnly = true;
            this.tb_info.ScrollBars = ScrollBars.Vertical;
            this.tb_info.Size = new Size(620, 90);
            base.Controls.Add(this.tb_info);
            zDialog.Button(this, "导入", zDialog.Red, 640, 380, 130, 90, new EventHandler(this.btn_import_Click));
            zDialog.Skin(this, "导入商品", 780, 480);
            base.Name = "Form_Goods_Import";
            base.ResumeLayout(false);
        }
    }
}
