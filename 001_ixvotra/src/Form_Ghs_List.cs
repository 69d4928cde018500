/*
 * Keeps the supplier list through SqlHepler, and every successful change reloads the whole list
 * into the grid. selName is the only link between a grid click and 修改/删除. It holds the name of the
 * row as it was loaded, so an edit can rename a supplier. It goes back to empty on each reload, so
 * another click is needed before the next edit or delete. getGhs reads and trims the boxes for
 * both add and edit, so both refuse an empty name in the same way.
 */
namespace ixvotra
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 供货商管理: the suppliers the goods forms offer in their 供货商 box, which reloads on entry.
    /// Click a row to load it into the boxes, then 修改 or 删除 it; 新增 adds the boxes as a new one.
    /// </summary>
    public class Form_Ghs_List : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private List<zGhs> data;
        /// <summary>
        /// Name of the row last clicked, as loaded; empty means no selection. Edit and delete pass
        /// this to the database, not the name box, whose text may have been changed since.
        /// </summary>
        private string selName = "";
        private DSkinGridList gd;
        private DSkinTextBox tb_name;
        private DSkinTextBox tb_xm;
        private DSkinTextBox tb_phone;
        private DSkinTextBox tb_web;
        private DSkinTextBox tb_address;
        private DSkinTextBox tb_bank;
        private DSkinTextBox tb_info;

        public Form_Ghs_List()
        {
            this.InitializeComponent();
        }

        private void setGridList()
        {
            // The grid is bound to data itself, so a grid index from getGdSeleted is also an index
            // into data; both are replaced together here.
            this.data = this.zSqlite.getGhsList();
            this.gd.DataSource = this.data;
            this.selName = "";
        }

        private void gd_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            // A negative index means no row is selected, and the boxes keep their text.
            int i = zTool.getGdSeleted(this.gd);
            if (i < 0) return;
            zGhs g = this.data[i];
            this.selName = g.G_name;
            this.tb_name.Text = g.G_name;
            this.tb_xm.Text = g.G_xm;
            this.tb_phone.Text = g.G_phone;
            this.tb_web.Text = g.G_web;
            this.tb_address.Text = g.G_address;
            this.tb_bank.Text = g.G_bank;
            this.tb_info.Text = g.G_info;
        }

        /// <summary>The boxes as a supplier; null, after a message, when the name is empty.</summary>
        private zGhs getGhs()
        {
            zGhs g = new zGhs();
            g.G_name = this.tb_name.Text.Trim();
            g.G_xm = this.tb_xm.Text.Trim();
            g.G_phone = this.tb_phone.Text.Trim();
            g.G_web = this.tb_web.Text.Trim();
            g.G_address = this.tb_address.Text.Trim();
            g.G_bank = this.tb_bank.Text.Trim();
            g.G_info = this.tb_info.Text.Trim();
            if (g.G_name == "")
            {
                zTool.msg("请填写供货商名称！", false);
                this.tb_name.Focus();
                return null;
            }
            return g;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            zGhs g = this.getGhs();
            if (g == null) return;
            // A false result is reported as an existing name; the grid is not reloaded, so the
            // boxes and the selection stay.
            if (!this.zSqlite.addGhs(g))
            {
                zTool.msg("供货商已存在！", false);
                return;
            }
            this.setGridList();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (this.selName == "")
            {
                zTool.msg("请先选择一个供货商！", false);
                return;
            }
            zGhs g = this.getGhs();
            if (g == null) return;
            // The supplier found by its old name gets every box, including a new name.
            if (!this.zSqlite.editGhs(this.selName, g))
            {
                zTool.msg("修改失败，查看名称是否存在？", false);
                return;
            }
            this.setGridList();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.selName == "")
            {
                zTool.msg("请先选择一个供货商！", false);
                return;
            }
            // Only a confirmed prompt deletes; the boxes keep their text and only the selection is
            // cleared.
            if (zTool.msg("确定删除供货商“" + this.selName + "”？", true))
            {
                this.zSqlite.delGhs(this.selName);
                this.setGridList();
            }
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.gd = zDialog.Grid(this, 10, 50, 640, 250);
            zDialog.Column(this.gd, "供货商", "G_name", 160);
            zDialog.Column(this.gd, "联系人", "G_xm", 90);
            zDialog.Column(this.gd, "电话", "G_phone", 120);
            zDialog.Column(this.gd, "地址", "G_address", 270);
            this.gd.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemClick);
            this.tb_name = zDialog.Row(this, "名称:", 25, 310, 200, true);
            this.tb_xm = zDialog.Row(this, "联系人:", 345, 310, 200);
            this.tb_phone = zDialog.Row(this, "电话:", 25, 345, 200);
            this.tb_web = zDialog.Row(this, "网址:", 345, 345, 200);
            this.tb_address = zDialog.Row(this, "地址:", 25, 380, 200);
            this.tb_bank = zDialog.Row(this, "开户行:", 345, 380, 200);
            this.tb_info = zDialog.Row(this, "备注:", 25, 415, 520);
            zDialog.Button(this, "新增", zDialog.Red, 260, 460, 90, 35, new EventHandler(this.btn_add_Click));
            zDialog.Button(this, "修改", zDialog.Green, 360, 460, 90, 35, new EventHandler(this.btn_edit_Click));
            zDialog.Button(this, "删除", zDialog.Grey, 460, 460, 90, 35, new EventHandler(this.btn_del_Click));
            zDialog.Skin(this, "供货商管理", 660, 510);
            base.Name = "Form_Ghs_List";
            base.Load += delegate { this.setGridList(); };
            base.ResumeLayout(false);
        }
    }
}
