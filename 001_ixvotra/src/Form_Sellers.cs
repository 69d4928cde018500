/*
 * Lists the stored sales guides in a grid and lets the user add or delete them. Each change
 * reloads data from storage and rebinds it, so a grid row and the data item at the same index
 * always match, which delete relies on.
 */
namespace ixvotra
{
    using System;
    using System.Collections.Generic;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 销售导购员: the sales guides the till offers, with this month's sales and commission.
    /// </summary>
    public class Form_Sellers : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private List<zSeller> data;
        private DSkinGridList gd;

        public Form_Sellers()
        {
            this.InitializeComponent();
        }

        private void setGridList()
        {
            // Replaces data with a fresh list and binds that same list to the grid, keeping grid
            // indices and data indices aligned.
            this.data = this.zSqlite.getSellerList();
            this.gd.DataSource = this.data;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // The list is reloaded once the dialog closes, whether or not a guide was added.
            new Form_Seller_Add().ShowDialog();
            this.setGridList();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            int i = zTool.getGdSeleted(this.gd);
            if (i < 0)
            {
                zTool.msg("请先选择一个销售员！", false);
                return;
            }
            if (zTool.msg("确定删除销售员“" + this.data[i].Name + "”？", true))
            {
                // Deletes by Userid, then reloads so the deleted guide's row disappears.
                this.zSqlite.delSeller(this.data[i].Userid);
                this.setGridList();
            }
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.gd = zDialog.Grid(this, 10, 50, 640, 300);
            zDialog.Column(this.gd, "编号", "Userid", 80);
            zDialog.Column(this.gd, "姓名", "Name", 90);
            zDialog.Column(this.gd, "电话", "Phone", 110);
            zDialog.Column(this.gd, "提成", "TcStr", 60);
            zDialog.Column(this.gd, "元/件", "Tc2", 60);
            zDialog.Column(this.gd, "本月销售", "Sale_mon", 80);
            zDialog.Column(this.gd, "本月提成", "TcMon", 80);
            zDialog.Column(this.gd, "累计销售", "Sale_all", 80);
            zDialog.Button(this, "新增", zDialog.Red, 430, 362, 100, 35, new EventHandler(this.btn_add_Click));
            zDialog.Button(this, "删除", zDialog.Grey, 540, 362, 100, 35, new EventHandler(this.btn_del_Click));
            zDialog.Skin(this, "销售导购员", 660, 410);
            base.Name = "Form_Sellers";
            base.Load += delegate { this.setGridList(); };
            base.ResumeLayout(false);
        }
    }
}
