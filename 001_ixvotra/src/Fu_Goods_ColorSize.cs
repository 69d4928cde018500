/*
 * Maintains two stored lists, colours and sizes, that share one add and one delete routine, chosen
 * by the table name each button passes in. After every successful change, loadList clears both
 * list boxes and refills them from storage, so what is shown is what is stored. The default colour
 * and size names cannot be added to either list.
 */
namespace ixvotra
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 颜色尺码: the colours and sizes the clothing goods forms offer besides 统一 and 均码.
    /// </summary>
    public class Fu_Goods_ColorSize : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private ListBox lb_color;
        private ListBox lb_size;
        private DSkinTextBox tb_color;
        private DSkinTextBox tb_size;

        public Fu_Goods_ColorSize()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears both boxes before refilling them, so a reload after each change does not double
        /// the entries; it also runs on Load.
        /// </summary>
        private void loadList()
        {
            this.lb_color.Items.Clear();
            this.lb_color.Items.AddRange(this.zSqlite.getColorList().ToArray());
            this.lb_size.Items.Clear();
            this.lb_size.Items.AddRange(this.zSqlite.getSizeList().ToArray());
        }

        private void add(string table, DSkinTextBox tb)
        {
            string name = tb.Text.Trim();
            if (name == "")
            {
                zTool.msg("请输入名称！", false);
                tb.Focus();
                return;
            }
            // 统一 and 均码 are always offered first, so they are never stored.
            if (name == zColor.def || name == zSize.def || !this.zSqlite.addColorSize(table, name))
            {
                zTool.msg("“" + name + "”已存在！", false);
                return;
            }
            // The box is cleared only after the name was stored, so a refused name stays there to
            // be corrected.
            tb.Text = "";
            this.loadList();
        }

        private void del(string table, ListBox lb)
        {
            if (lb.SelectedItem == null)
            {
                zTool.msg("请先选择一项！", false);
                return;
            }
            // Deletes by the shown text; the result is not checked, and the reload shows whatever
            // remains stored.
            this.zSqlite.delColorSize(table, lb.SelectedItem.ToString());
            this.loadList();
        }

        private void btn_color_add_Click(object sender, EventArgs e)
        {
            this.add(zTable.colors, this.tb_color);
        }

        private void btn_size_add_Click(object sender, EventArgs e)
        {
            this.add(zTable.sizes, this.tb_size);
        }

        private void btn_color_del_Click(object sender, EventArgs e)
        {
            this.del(zTable.colors, this.lb_color);
        }

        private void btn_size_del_Click(object sender, EventArgs e)
        {
            this.del(zTable.sizes, this.lb_size);
        }

        /// <summary>
        /// Builds one list box at column x with a fixed top of 80 and the same size for colours and
        /// sizes.
        /// </summary>
        private ListBox addList(int x)
        {
            ListBox lb = new ListBox();
            lb.Font = new Font("微软雅黑", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lb.Location = new Point(x, 80);
            lb.Size = new Size(200, 220);
            base.Controls.Add(lb);
            return lb;
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            zDialog.Label(this, "颜色", 20, 55, 100);
            zDialog.Label(this, "尺码", 250, 55, 100);
            this.lb_color = this.addList(20);
            this.lb_size = this.addList(250);
            this.tb_color = zDialog.Row(this, "名称:", 20, 305, 110);
            this.tb_size = zDialog.Row(this, "名称:", 250, 305, 110);
            zDialog.Button(this, "添加", zDialog.Red, 20, 345, 95, 35, new EventHandler(this.btn_color_add_Click));
            zDialog.Button(this, "删除", zDialog.Grey, 125, 345, 95, 35, new EventHandler(this.btn_color_del_Click));
            zDialog.Button(this, "添加", zDialog.Red, 250, 345, 95, 35, new EventHandler(this.btn_size_add_Click));
            zDialog.Button(this, "删除", zDialog.Grey, 355, 345, 95, 35, new EventHandler(this.btn_size_del_Click));
            zDialog.Skin(this, "颜色尺码", 470, 400);
            base.Name = "Fu_Goods_ColorSize";
            base.Load += delegate { this.loadList(); };
            base.ResumeLayout(false);
        }
    }
}
