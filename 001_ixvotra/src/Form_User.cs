/*
 * Shows one member record in a dialog and opens the recharge, edit, redemption and history dialogs
 * from its buttons. The caller assigns User before showing the form, and Form_User_Load copies its
 * fields into the labels. After the recharge, edit or redemption dialog closes, the record is
 * reloaded by Userid through SqlHepler and the labels are refreshed. Escape and the confirm button
 * both close the form.
 */
using DSkin.Controls;
using ixvotra.data;
using ixvotra.tool;
using System;
using System.Windows.Forms;

namespace ixvotra
{
    public partial class Form_User : MyForm
    {
        SqlHepler zSqlite = new SqlHepler();
        /// <summary>
        /// Load reads this record, so the caller replaces it through User before the form is shown.
        /// </summary>
        zUser user = new zUser();

        internal zUser User
        {
            get { return user; }
            set { user = value; }
        }
        
        public Form_User()
        {
            InitializeComponent();
        }

        private void Form_User_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            sure();
        }

        void sure()
        {
            Close();
        }

        private void Form_User_Load(object sender, EventArgs e)
        {
            refreshUser();
        }

        void refreshUser()
        {
            lab_name.Text = user.Name;
            lab_phone.Text = user.Phone;
            lab_userid.Text = user.Userid;
            // Points and balance use two decimals, e.g. 12.5 becomes "12.50" and the balance reads
            // "¥ 12.50".
            lab_jf.Text = user.Jf.ToString("0.00");
            lab_balance.Text = "¥ " + user.Ye.ToString("0.00");

            // Zk gets a percent sign appended, e.g. 95 shows as "95%".
            lab_zk.Text = user.Zk + "%";
            lab_type.Text = user.Type;
            lab_gdate.Text = user.Gdate;
            lab_cdate.Text = user.Cdate;
            lab_birthday.Text = user.Birthday;
            lab_address.Text = user.Address;
            tb_bz.Text = user.Bz;
        }
        
        private void btn_cz_Click(object sender, EventArgs e)
        {
            new Form_User_Recharge()
            {
                User = this.user,
            }.ShowDialog();

            // The record is fetched again by Userid after the dialog closes, so the labels show
            // what is stored rather than the object passed in.
            user = zSqlite.getUser(user.Userid);
            refreshUser();
        }

        private void btn_cz2_Click(object sender, EventArgs e)
        {
            // Reuses the top recharge handler, which ignores its sender and args, so null is
            // passed.
            btn_cz_Click(null, null);
        }
        
        private void btn_edit_Click(object sender, EventArgs e)
        {
            new Form_User_Edit()
            {
                User = this.user,
            }.ShowDialog();

            user = zSqlite.getUser(user.Userid);
            refreshUser();
        }

        private void btn_dh_Click(object sender, EventArgs e)
        {
            // Redemption stops with a message when points are zero or negative.
            if (user.Jf <= 0)
            {
                zTool.msg("当前会员没有积分！", false);
                return;
            }
            new Form_User_Dh()
            {
                User = this.user,
            }.ShowDialog();

            user = zSqlite.getUser(user.Userid);
            refreshUser();
        }
        
        private void btn_ye_mx_Click(object sender, EventArgs e)
        {
            
        }

        private void btn_jf_mx_Click(object sender, EventArgs e)
        {
            // No reload follows this dialog, unlike the others, so the labels keep their current
            // values.
            new Form_User_Record()
            {
                User = this.user,
            }.ShowDialog();
        }
    }
}
