/*
 * Spends a member's points on a gift. The caller sets User before showing; the header shows the
 * points held then, but the check on OK reads the points again from storage. A successful spend
 * writes the remaining points back into user and closes the dialog.
 */
namespace ixvotra
{
    using System;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 积分兑换: spends points of User (set before showing) on a gift, logged as 兑换.
    /// </summary>
    public class Form_User_Dh : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private zUser user = new zUser();
        private DSkinLabel lab_info;
        private DSkinTextBox tb_jf;
        private DSkinTextBox tb_bz;

        internal zUser User
        {
            get { return this.user; }
            set { this.user = value; }
        }

        public Form_User_Dh()
        {
            this.InitializeComponent();
        }

        private void Form_User_Dh_Load(object sender, EventArgs e)
        {
            this.lab_info.Text = "会员：" + this.user.Userid + " " + this.user.Name + "   当前积分：" + this.user.Jf;
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // The typed amount is rounded to two decimals before any check; zero or less is
            // refused.
            double jf = Math.Round(zTool.ConvertToDouble(this.tb_jf.Text), 2);
            if (jf <= 0)
            {
                zTool.msg("请输入兑换积分！", false);
                this.tb_jf.Focus();
                return;
            }
            // The stored points count, not those shown when the dialog opened.
            double have = this.zSqlite.getUser(this.user.Userid).Jf;
            if (jf > have)
            {
                zTool.msg("积分不足！当前积分：" + have, false);
                this.tb_jf.Focus();
                return;
            }
            // Deducts by passing a negative amount with the 兑换 type and the gift text; the call
            // returns the points left, and a negative result is taken as failure.
            double left = this.zSqlite.editJf(this.user.Userid, -jf, "兑换", "", this.tb_bz.Text.Trim());
            if (left < 0)
            {
                zTool.msg("兑换失败", false);
                return;
            }
            // The remaining points are kept on user, so the caller can read them back through User
            // after the dialog closes.
            this.user.Jf = left;
            zTool.msg("兑换成功！剩余积分：" + left, false);
            base.Close();
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.lab_info = zDialog.Label(this, "", 30, 58, 390);
            this.tb_jf = zDialog.Row(this, "兑换积分:", 30, 90, 300, true);
            this.tb_bz = zDialog.Row(this, "兑换物品:", 30, 130, 300);
            this.tb_jf.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, false); };
            zDialog.Button(this, "确定兑换", zDialog.Red, 30, 180, 390, 44, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "积分兑换", 450, 245);
            base.Name = "Form_User_Dh";
            base.Load += new EventHandler(this.Form_User_Dh_Load);
            base.ResumeLayout(false);
        }
    }
}
