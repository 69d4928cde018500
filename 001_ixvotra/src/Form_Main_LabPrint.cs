/*
 * Builds a list of label rows and prints price labels from it. Load fills the barcode-type combo
 * from TypeList.Get() and adds each goods in AddedGoods. Scanning a code into tb_tm adds more
 * goods, and addGoods expands each goods into one row per matching size. The data list is the
 * grid's DataSource, so a grid index is also a data index for the copies dialog and for delete.
 * print reads the barcode type from TypeList.Get() at the combo's index, so both must keep the
 * same order.
 */
namespace ixvotra
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using BarcodeLib;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 条码打印: price labels (name, price, barcode) through tmPrint on zCon.print_name, one row per barcode (per
    /// colour/size for clothing) with its number of copies; click a row to change the copies.
    /// </summary>
    public class Form_Main_LabPrint : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private List<zGood> addedGoods = new List<zGood>();
        /// <summary>
        /// Shared by the grid, gd_ItemClick, btn_del_Click and print. Row i in the grid is data[i].
        /// </summary>
        private List<zLabList> data = new List<zLabList>();
        private DSkinTextBox tb_tm;
        private ComboBox cb_type;
        private DSkinGridList gd;

        /// <summary>
        /// Goods to list when the window opens (the goods grid's selection).
        /// </summary>
        internal List<zGood> AddedGoods
        {
            get { return this.addedGoods; }
            set { this.addedGoods = value; }
        }

        public Form_Main_LabPrint()
        {
            this.InitializeComponent();
        }

        private void Form_Main_LabPrint_Load(object sender, EventArgs e)
        {
            foreach (zLabPrintType t in TypeList.Get())
            {
                this.cb_type.Items.Add(t.TypeName);
            }
            // Assumes TypeList.Get() returns at least one type; print later indexes the same list
            // with this selection.
            this.cb_type.SelectedIndex = 0;
            foreach (zGood g in this.addedGoods)
            {
                this.addGoods(g, "");
            }
        }

        /// <summary>
        /// A clothing goods gives a row per size, or only the size whose barcode is sizeTm.
        /// </summary>
        private void addGoods(zGood g, string sizeTm)
        {
            // Goods with an empty barcode give no rows. tb_tm_KeyDown treats an empty Tm as not
            // found.
            if (g.Tm == "") return;
            List<zYifu> sizes = g.Sizes.Items.FindAll(x => sizeTm == "" || x.Tm == sizeTm);
            if (sizes.Count == 0)
            {
                // When the goods has no sizes, or none has the scanned barcode, it gets one row
                // with its own barcode and an empty colour and size.
                sizes.Add(new zYifu("", "", 0) { Tm = g.Tm });
            }
            foreach (zYifu s in sizes)
            {
                // Sl is not set here, so a new row starts with zLabList's own default copy count.
                zLabList lab = new zLabList();
                lab.Tm = s.Tm;
                lab.Title = g.Title;
                lab.Dw = g.Dw;
                lab.Color = s.Color;
                lab.Size = s.Size;
                this.data.Add(lab);
            }
            this.gd.DataSource = this.data;
        }

        private void tb_tm_KeyDown(object sender, KeyEventArgs e)
        {
            string tm = this.tb_tm.Text.Trim();
            if (e.KeyCode != Keys.Return || tm == "") return;
            zGood g = this.zSqlite.getGoods(tm);
            if (g.Tm == "")
            {
                zTool.msg("商品不存在！", false);
                return;
            }
            // Typing the goods' main barcode adds every size. Any other code that found it is
            // passed as a size barcode, so only that size is added. For example, scanning a size's
            // barcode adds just that one row.
            this.addGoods(g, g.Tm == tm ? "" : tm);
            // The box is cleared only on success, so a code that was not found stays for
            // correction.
            this.tb_tm.Text = "";
        }

        private void gd_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            int i = zTool.getGdSeleted(this.gd);
            // A negative index means no row is selected.
            if (i < 0) return;
            Fu_Goods_Sl f = new Fu_Goods_Sl();
            f.Sl = this.data[i].Sl;
            f.ShowDialog();
            // Sl is read back without checking how the dialog closed, so the row takes whatever
            // value the dialog holds.
            this.data[i].Sl = f.Sl;
            this.gd.DataBind();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            int i = zTool.getGdSeleted(this.gd);
            if (i >= 0)
            {
                this.data.RemoveAt(i);
                this.gd.DataBind();
            }
        }

        /// <summary>
        /// 预览 shows the first label in the print preview; 打印 prints every copy.
        /// </summary>
        private void print(bool test)
        {
            if (this.data.Count == 0)
            {
                zTool.msg("请先添加商品！", false);
                return;
            }
            PrintLab style = new PrintLab();
            tmPrint p = new tmPrint(style, info.zCon.print_name);
            // The combo's index maps back to the same position in TypeList.Get(), the list it was
            // filled from.
            TYPE type = TypeList.Get()[this.cb_type.SelectedIndex].PrintType;
            try
            {
                foreach (zLabList lab in this.data)
                {
                    // The image is encoded once per row and reused for every copy. Its size is the
                    // style's Tm_w and Tm_h times 8; for example, a Tm_w of 30 gives a width of
                    // 240.
                    Image img = new Barcode().Encode(type, lab.Tm, style.Tm_w * 8, style.Tm_h * 8);
                    // The price is looked up again at print time by the row's own barcode, so a
                    // size row is priced through its size barcode.
                    string price = "￥" + this.zSqlite.getGoods(lab.Tm).PriceStr;
                    // Preview sends one copy; print sends Sl copies, and a row with Sl 0 prints
                    // nothing.
                    for (int i = 0; i < (test ? 1 : lab.Sl); i++)
                    {
                        // Trim drops the trailing space when colour and size are empty. For
                        // example, title "Tee" with colour "红" and size "L" prints "Tee 红L", and
                        // with neither it prints "Tee".
                        p.printLab((lab.Title + " " + lab.Color + lab.Size).Trim(), price, img, test);
                    }
                    // Preview stops after the first row.
                    if (test) return;
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining rows; labels already sent to the printer are
                // not taken back.
                zTool.msg("打印失败：" + ex.Message, false);
            }
        }

        private void btn_test_Click(object sender, EventArgs e)
        {
            this.print(true);
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            this.print(false);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_tm = zDialog.Row(this, "商品条码:", 20, 55, 200);
            zDialog.Label(this, "条码类型:", 360, 58, 90);
            this.cb_type = new ComboBox();
            this.cb_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_type.Location = new Point(450, 57);
            this.cb_type.Size = new Size(130, 25);
            base.Controls.Add(this.cb_type);
            this.gd = zDialog.Grid(this, 10, 95, 640, 310);
            zDialog.Column(this.gd, "条码", "Tm", 160);
            zDialog.Column(this.gd, "名称", "Title", 200);
            zDialog.Column(this.gd, "颜色", "Color", 70);
            zDialog.Column(this.gd, "尺码", "Size", 70);
            zDialog.Column(this.gd, "单位", "Dw", 60);
            zDialog.Column(this.gd, "份数", "Sl", 60);
            this.tb_tm.KeyDown += new KeyEventHandler(this.tb_tm_KeyDown);
            this.gd.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemClick);
            zDialog.Button(this, "删除选中", zDialog.Grey, 250, 415, 120, 40, new EventHandler(this.btn_del_Click));
            zDialog.Button(this, "预览", zDialog.Green, 380, 415, 120, 40, new EventHandler(this.btn_test_Click));
            zDialog.Button(this, "打印", zDialog.Red, 510, 415, 140, 40, new EventHandler(this.btn_print_Click));
            zDialog.Skin(this, "条码打印", 660, 470);
            base.Name = "Form_Main_LabPrint";
            base.Load += new EventHandler(this.Form_Main_LabPrint_Load);
            base.ResumeLayout(false);
        }
    }
}
