/*
 * Changes the logged-in cashier's password. It first re-checks the old password through
 * loginCashier with the current Userid, then checks that the new password is 6 to 20 characters
 * and that it matches the confirmation. It then hashes the new password and saves the record
 * through editUser. All three text boxes mask their input and share one KeyPress filter.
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
    /// 修改密码 of the logged-in back-office account (Form_Main 店铺设置).
    /// </summary>
    public class Form_Main_ChangePass : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private DSkinTextBox tb_pass_old;
        private DSkinTextBox tb_pass;
        private DSkinTextBox tb_pass2;
        private DSkinButton btn_sure;

        public Form_Main_ChangePass()
        {
            this.InitializeComponent();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            string old = this.tb_pass_old.Text.Trim();
            string pass = this.tb_pass.Text.Trim();
            // Form_Login hashes only a non-empty password.
            zUser u = this.zSqlite.loginCashier(info.loginCashier.Userid, old == "" ? "" : zTool.md5(old));
            // The code takes an empty Userid on the returned user as a failed login. The old
            // password is checked first, so the later checks only run for the right account.
            if (u.Userid == "")
            {
                zTool.msg("原密码错误！", false);
                this.tb_pass_old.Focus();
                return;
            }
            // The length is counted after Trim, so "  12345  " counts as 5 characters and is
            // refused.
            if (pass.Length < 6 || pass.Length > 20)
            {
                zTool.msg("密码要求6到20位！", false);
                this.tb_pass.Focus();
                return;
            }
            // The confirmation is trimmed too, so trailing spaces in either box don't cause a
            // mismatch.
            if (pass != this.tb_pass2.Text.Trim())
            {
                zTool.msg("两次输入的密码不一致！", false);
                this.tb_pass2.Focus();
                return;
            }
            // Only Pass is replaced on the user record loaded above; editUser writes that same
            // record back.
            u.Pass = zTool.md5(pass);
            if (this.zSqlite.editUser(u, "cashier"))
            {
                // Keeps the in-memory login in step with the stored hash; otherwise
                // info.loginCashier would still hold the old value.
                info.loginCashier.Pass = u.Pass;
                zTool.msg("密码修改成功！", false);
                base.Close();
                return;
            }
            zTool.msg("修改失败", false);
        }

        private void tb_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justIntChar(sender, e);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_pass_old = zDialog.Row(this, "原密码:", 30, 60, 280, true);
            this.tb_pass = zDialog.Row(this, "新密码:", 30, 100, 280, true);
            this.tb_pass2 = zDialog.Row(this, "确认密码:", 30, 140, 280, true);
            foreach (DSkinTextBox tb in new DSkinTextBox[] { this.tb_pass_old, this.tb_pass, this.tb_pass2 })
            {
                tb.PasswordChar = '*';
                tb.KeyPress += new KeyPressEventHandler(this.tb_pass_KeyPress);
            }
            this.btn_sure = zDialog.Button(this, "保存修改", zDialog.Red, 30, 190, 370, 44, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "修改密码", 430, 255);
            base.Name = "Form_Main_ChangePass";
            base.ResumeLayout(false);
        }
    }
}
