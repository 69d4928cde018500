/*
 * Edits a member, or adds one when built with add set, which Form_User_Add does. Load fills the
 * level list from storage and copies user into the boxes. OK checks the required fields and the
 * birthday format, takes the type and discount from the chosen level, then updates the stored
 * member or adds a new one after a duplicate check. On a successful add, user is re-read from
 * storage, so User gives the stored member.
 */
namespace ixvotra
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using DSkin.Controls;
    using ixvotra.data;
    using ixvotra.tool;
    using ixvotra.UI;

    /// <summary>
    /// 编辑会员 (User); as Form_User_Add it is 新增会员 with the card number open. The member
    /// takes the discount of the level chosen.
    /// </summary>
    public class Form_User_Edit : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private zUser user = new zUser();
        /// <summary>
        /// Set only by the constructor: true opens the card number box and makes OK create a new
        /// member instead of changing user.
        /// </summary>
        private bool addMode;
        private List<uType> types = new List<uType>();
        private DSkinTextBox tb_userid;
        private DSkinTextBox tb_name;
        private DSkinTextBox tb_phone;
        private ComboBox cb_type;
        private DSkinTextBox tb_birthday;
        private DSkinTextBox tb_address;
        private DSkinTextBox tb_pass;
        private DSkinTextBox tb_bz;

        internal zUser User
        {
            get { return this.user; }
            set { this.user = value; }
        }

        public Form_User_Edit() : this(false)
        {
        }

        protected Form_User_Edit(bool add)
        {
            this.addMode = add;
            this.InitializeComponent();
        }

        private void Form_User_Edit_Load(object sender, EventArgs e)
        {
            this.types = this.zSqlite.getUserTypeList();
            foreach (uType t in this.types)
            {
                this.cb_type.Items.Add(t.Typename);
            }
            this.tb_userid.Text = this.user.Userid;
            this.tb_userid.Enabled = this.addMode;
            this.tb_name.Text = this.user.Name;
            this.tb_phone.Text = this.user.Phone;
            // IndexOf gives -1 when the member's level is not in the list, and Math.Max turns that
            // into 0, so the first level is shown; with no levels at all the list is empty and
            // this is -1 again.
            this.cb_type.SelectedIndex = Math.Max(0, this.cb_type.Items.IndexOf(this.user.Type));
            this.tb_birthday.Text = this.user.Birthday;
            this.tb_address.Text = this.user.Address;
            this.tb_pass.Text = this.user.Pass;
            this.tb_bz.Text = this.user.Bz;
            this.Text = this.addMode ? "新增会员" : "编辑会员";
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // In edit mode the boxes are written straight onto user, so User already carries the
            // typed values even if the checks or the save below fail.
            zUser u = this.addMode ? new zUser() : this.user;
            u.Userid = this.tb_userid.Text.Trim();
            u.Name = this.tb_name.Text.Trim();
            u.Phone = this.tb_phone.Text.Trim();
            u.Birthday = this.tb_birthday.Text.Trim();
            u.Address = this.tb_address.Text.Trim();
            u.Pass = this.tb_pass.Text.Trim();
            u.Bz = this.tb_bz.Text.Trim();
            DateTime day;
            if (u.Userid == "" || u.Name == "" || u.Phone == "")
            {
                zTool.msg("请填写会员卡号、姓名和电话！", false);
                return;
            }
            // The birthday reminder matches "-MM-dd" in this form.
            if (u.Birthday != "" && !DateTime.TryParseExact(u.Birthday, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                zTool.msg("生日格式为：2000-01-31", false);
                this.tb_birthday.Focus();
                return;
            }
            // Looks up the level by the shown name; when none matches, as with an empty level
            // list, Type and Zk keep their old values.
            uType t = this.types.Find(x => x.Typename == this.cb_type.Text);
            if (t != null)
            {
                u.Type = t.Typename;
                u.Zk = t.Zk;
            }
            if (!this.addMode)
            {
                if (this.zSqlite.editMember(u))
                {
                    zTool.msg("会员信息修改成功！", false);
                    base.Close();
                    return;
                }
                zTool.msg("修改失败", false);
                return;
            }
            // getUser is taken to return a member with an empty Userid when the card number is not
            // stored, so a non-empty Userid means a duplicate.
            if (this.zSqlite.getUser(u.Userid).Userid != "")
            {
                zTool.msg("会员卡号已存在！", false);
                this.tb_userid.Focus();
                return;
            }
            // addUser's result is not checked; re-reading means user gets an empty Userid if the
            // row did not land, which Form_User_Add reports as nothing saved.
            this.zSqlite.addUser(u);
            this.user = this.zSqlite.getUser(u.Userid);
            zTool.msg("新增会员成功！", false);
            base.Close();
        }

        /// <summary>
        /// The card number and password boxes share justIntChar, and the phone box uses justInt
        /// with true.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_userid = zDialog.Row(this, "会员卡号:", 30, 55, 300, true);
            this.tb_name = zDialog.Row(this, "姓名:", 30, 92, 300, true);
            this.tb_phone = zDialog.Row(this, "电话:", 30, 129, 300, true);
            zDialog.Label(this, "会员等级:", 30, 173, 90);
            this.cb_type = new ComboBox();
            this.cb_type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_type.Font = new Font("微软雅黑", 11f);
            this.cb_type.Location = new Point(120, 166);
            this.cb_type.Size = new Size(300, 29);
            base.Controls.Add(this.cb_type);
            this.tb_birthday = zDialog.Row(this, "生日:", 30, 203, 300);
            this.tb_birthday.WaterText = "2000-01-31";
            this.tb_address = zDialog.Row(this, "地址:", 30, 240, 300);
            this.tb_pass = zDialog.Row(this, "会员密码:", 30, 277, 300);
            this.tb_bz = zDialog.Row(this, "备注:", 30, 314, 300);
            this.tb_userid.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justIntChar(s, a); };
            this.tb_phone.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, true); };
            this.tb_pass.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justIntChar(s, a); };
            zDialog.Button(this, "保存", zDialog.Red, 30, 360, 390, 44, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "编辑会员", 450, 425);
            base.Name = "Form_User_Edit";
            base.Load += new EventHandler(this.Form_User_Edit_Load);
            base.ResumeLayout(false);
        }
    }
}
