/*
 * Registers a back-office account by sending the typed details to a remote user service and
 * showing whatever that service replies. btn_sure_Click wraps sure(), which runs its checks in
 * field order and stops at the first failure, focusing the box at fault. Only the account check
 * touches local storage; nothing else is saved here, and the form stays open after every outcome.
 */
namespace ixvotra
{
    using System;
    using System.Web;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 创建管理员帐号: registers a back-office account with the vendor's user service (Form_Login, Form_Login2);
    /// Form_Login's netLogin keeps it on this machine once the service accepts its sign-in.
    /// </summary>
    public class Form_Reg : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private DSkinTextBox tb_userid;
        private DSkinTextBox tb_pass;
        private DSkinTextBox tb_pass2;
        private DSkinTextBox tb_name;
        private DSkinTextBox tb_phone;
        private DSkinTextBox tb_address;
        private DSkinButton btn_sure;

        public Form_Reg()
        {
            this.InitializeComponent();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // The button stays off while sure() runs and comes back on however sure() returns.
            this.btn_sure.Enabled = false;
            this.sure();
            this.btn_sure.Enabled = true;
        }

        private void sure()
        {
            zUser u = new zUser();
            u.Userid = this.tb_userid.Text.Trim();
            u.Name = this.tb_name.Text.Trim();
            u.Phone = this.tb_phone.Text.Trim();
            u.Address = this.tb_address.Text.Trim();
            string pass = this.tb_pass.Text.Trim();
            // Form_Login refuses accounts and passwords longer than 20.
            if (u.Userid.Length < 3 || u.Userid.Length > 20)
            {
                zTool.msg("帐号要求3到20位！", false);
                this.tb_userid.Focus();
                return;
            }
            // getCashier is taken to return a user with an empty Userid when the account is not
            // stored locally; this is only a local duplicate check, and the service may still
            // refuse the name.
            if (this.zSqlite.getCashier(u.Userid).Userid != "")
            {
                zTool.msg("帐号已存在！", false);
                this.tb_userid.Focus();
                return;
            }
            if (pass.Length < 6 || pass.Length > 20)
            {
                zTool.msg("密码要求6到20位！", false);
                this.tb_pass.Focus();
                return;
            }
            if (pass != this.tb_pass2.Text.Trim())
            {
                zTool.msg("两次输入的密码不一致！", false);
                this.tb_pass2.Focus();
                return;
            }
            if (u.Name == "")
            {
                zTool.msg("请填写店铺名称！", false);
                this.tb_name.Focus();
                return;
            }
            // Form body for the POST: the shop name and address are URL-encoded, and the password
            // goes through zTool.md5 rather than being sent as typed.
            string data = "userId=" + u.Userid + "&pass=" + zTool.md5(pass) + "&shopName=" + HttpUtility.UrlEncode(u.Name) + "&phone=" + u.Phone + "&address=" + HttpUtility.UrlEncode(u.Address);
            string html = new HttpHelper().GetHtml("http://user.example/user/reg.php", "POST", data);
            // A reply of "error" from GetHtml is shown as the network message; any other reply,
            // acceptance or refusal, is shown as it came back.
            zTool.msg(html == "error" ? "登陆后台需要网络连接，请检查网络！" : html, false);
        }

        private void tb_userid_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justIntChar(sender, e);
        }

        private void tb_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }

        /// <summary>
        /// Both password boxes share the account box's key filter, so they accept the same
        /// characters; the phone box uses justInt with true.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_userid = zDialog.Row(this, "帐号:", 30, 60, 300, true);
            this.tb_pass = zDialog.Row(this, "密码:", 30, 100, 300, true);
            this.tb_pass2 = zDialog.Row(this, "确认密码:", 30, 140, 300, true);
            this.tb_name = zDialog.Row(this, "店铺名称:", 30, 180, 300, true);
            this.tb_phone = zDialog.Row(this, "电话:", 30, 220, 300);
            this.tb_address = zDialog.Row(this, "地址:", 30, 260, 300);
            this.tb_pass.PasswordChar = '*';
            this.tb_pass2.PasswordChar = '*';
            this.tb_userid.KeyPress += new KeyPressEventHandler(this.tb_userid_KeyPress);
            this.tb_pass.KeyPress += new KeyPressEventHandler(this.tb_userid_KeyPress);
            this.tb_pass2.KeyPress += new KeyPressEventHandler(this.tb_userid_KeyPress);
            this.tb_phone.KeyPress += new KeyPressEventHandler(this.tb_phone_KeyPress);
            this.btn_sure = zDialog.Button(this, "创建帐号", zDialog.Red, 30, 300, 390, 44, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "创建管理员帐号", 450, 365);
            base.Name = "Form_Reg";
            base.ResumeLayout(false);
        }
    }
}
