/*
 * Reads the stock bookings for the chosen dates and search text through getJinReport with all
 * suppliers, copies each one into a zYidongItem and binds the list to the grid. The query runs on
 * Load, over the last 30 days to today by default, and again on 查询.
 */
namespace ixvotra
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 库存异动: every stock booking of the days chosen (new goods, restock, purchase, case split),
    /// newest first, with its reason.
    /// </summary>
    public class Form_Goods_Yidong : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private DateTimePicker dtp_start;
        private DateTimePicker dtp_end;
        private DSkinTextBox tb_sw;
        private DSkinGridList gd;

        public Form_Goods_Yidong()
        {
            this.InitializeComponent();
        }

        private void btn_find_Click(object sender, EventArgs e)
        {
            List<zYidongItem> list = new List<zYidongItem>();
            foreach (zJinItem j in this.zSqlite.getJinReport(this.dtp_start.Value, this.dtp_end.Value, zString.All_Ghs, this.tb_sw.Text.Trim()))
            {
                zYidongItem item = new zYidongItem();
                item.Id = j.Id;
                item.Tm = j.Tm;
                item.Title = j.Title;
                // Spec, colour and size are joined and trimmed into one cell. Example: Gg "",
                // Color 红, Size L gives 红L.
                item.Gg = (j.Gg + " " + j.Color + j.Size).Trim();
                item.Sl = j.Sl;
                item.Price_in = j.Price_in;
                item.Reason = j.Bz;
                // The booking time fills both date fields.
                item.CreateDate = j.CreateTamp;
                item.YidongDate = j.CreateTamp;
                list.Add(item);
            }
            this.gd.DataSource = list;
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            zDialog.Label(this, "日期:", 20, 60, 50);
            this.dtp_start = new DateTimePicker();
            this.dtp_start.Format = DateTimePickerFormat.Short;
            this.dtp_start.Location = new Point(70, 55);
            this.dtp_start.Size = new Size(120, 25);
            this.dtp_start.Value = DateTime.Today.AddDays(-30);
            this.dtp_end = new DateTimePicker();
            this.dtp_end.Format = DateTimePickerFormat.Short;
            this.dtp_end.Location = new Point(200, 55);
            this.dtp_end.Size = new Size(120, 25);
            base.Controls.Add(this.dtp_start);
            base.Controls.Add(this.dtp_end);
            this.tb_sw = zDialog.Row(this, "条码/名称:", 330, 53, 160);
            zDialog.Button(this, "查询", zDialog.Red, 590, 50, 80, 35, new EventHandler(this.btn_find_Click));
            this.gd = zDialog.Grid(this, 10, 95, 760, 380);
            zDialog.Column(this.gd, "日期", "CreateDateStr", 150);
            zDialog.Column(this.gd, "条码", "Tm", 120);
            zDialog.Column(this.gd, "名称", "Title", 190);
            zDialog.Column(this.gd, "规格", "Gg", 110);
            zDialog.Column(this.gd, "数量", "Sl", 60);
            zDialog.Column(this.gd, "进价", "Price_in", 60);
            zDialog.Column(this.gd, "原因", "Reason", 70);
            zDialog.Skin(this, "库存异动", 780, 485);
            base.Name = "Form_Goods_Yidong";
            base.Load += new EventHandler(this.btn_find_Click);
            base.ResumeLayout(false);
        }
    }
}
