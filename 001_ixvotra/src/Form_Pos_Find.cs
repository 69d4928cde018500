using ixvotra.data;
using ixvotra.UI;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ixvotra
{
    /// <summary>
    /// Picks one of several goods that match what the cashier typed. Rt stays null when the
    /// dialog is closed without a choice.
    /// </summary>
    public class Form_Pos_Find : zPick
    {
        private string keyword = "";
        private zGood rt = null;

        internal List<zGood> Data
        {
            get { return (List<zGood>)list; }
            set { list = value; }
        }

        public string Keyword
        {
            get { return keyword; }
            set { keyword = value; }
        }

        internal zGood Rt
        {
            get { return rt; }
            set { rt = value; }
        }

        public Form_Pos_Find() : base("商品查找", "选择", "请先选择一个商品！")
        {
            list = new List<zGood>();
            zDialog.Column(gd, "商品条码", "Tm", 140);
            zDialog.Column(gd, "商品名称", "Title", 200);
            zDialog.Column(gd, "规格", "Gg", 80);
            zDialog.Column(gd, "售价¥", "Price", 80);
            zDialog.Column(gd, "库存", "Kc", 60);
            SecondButton("取消", null).DialogResult = DialogResult.Cancel;
        }

        protected override void Picked(int i)
        {
            rt = Data[i];
        }
    }
}
