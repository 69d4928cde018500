/*
 * Login dialog that decides whether the user enters the cashier or back-office mode and records
 * who logged in. On load it computes a trial end ten days after the stored first-use time; after
 * that, each login first requires the key check to pass. login validates the inputs, hashes a
 * non-empty password with md5, looks the account up through zSqlite.loginCashier, writes the
 * result into the shared data.info state and closes with DialogResult.OK. LoginType can be set
 * before the form is shown to pick the mode list, and is set again on success for the caller to
 * read. Closing always saves the config string.
 */
using System;
using System.Windows.Forms;
using System.Management;

using DSkin;
using DSkin.Forms;

namespace ixvotra
{
    public partial class Form_Login2 : MyForm
    {
        data.SqlHepler zSqlite = new data.SqlHepler();
        tool.SoftKey ytsoftkey = new tool.SoftKey();
        public static string KeyPath;
        data.zConfig con = new data.zConfig();
        
        private DateTime endDate;

        zOrder order = new zOrder();
        internal zOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        string loginType = "";
        public string LoginType
        {
            get { return loginType; }
            set { loginType = value; }
        }


        public Form_Login2()
        {
            InitializeComponent();
        }

        private void Form_Login_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Space or Return submits even while a text box has focus.
            if(e.KeyCode == System.Windows.Forms.Keys.Space || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                login();
            }
            if(e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void Form_Login_Load(object sender, EventArgs e)
        { 
            // The first-use timestamp plus ten days: a first use at noon gives a trial that ends
            // at noon ten days later, and that end is also stored in data.info.endTime.
            endDate = tool.zTool.timeStampToDate(data.info.zCon.firstTime).AddDays(10);
            data.info.endTime = tool.zTool.dateToTimestamp(endDate);
            // When the trial is over, a failed key search only shows a warning here; login is
            // still what blocks access.
            if (endDate <= DateTime.Now)
            {
                if(ytsoftkey.FindPort(0, ref data.info.KeyPath) != 0)
                {
                    tool.zTool.msg("试用已到期，请插入加密锁后登陆。", false);
                }
            } 
        }

        private void btn3_Enter(object sender, EventArgs e)
        {
            // btn3 and btn1 frame the input boxes, so entering either frame passes focus to its
            // box.
            tb_pass.Focus(); 
        }

        private void btn1_Enter(object sender, EventArgs e)
        {
            tb_userid.Focus();
        }

        private void dSkinLabel1_Click(object sender, EventArgs e)
        {
            Form_Reg reg = new Form_Reg();
            reg.ShowDialog();
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            btn_sure.Enabled = false;
            login();
            btn_sure.Enabled = true;
        }

        void login()
        {
            // The key is checked on every attempt, but the result only matters once the trial has
            // ended; 1 and other non-zero codes give different messages.
            Int32 flag = ytsoftkey.CheckKeyByEncstring();

            if (endDate <= DateTime.Now)
            {
                if (flag == 1)
                {
                    System.Windows.Forms.MessageBox.Show("你生成加密代码时没有设置该函数", "提示", System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (flag != 0)
                {
                    tool.zTool.msg("未找到加密锁,请插入加密锁后登陆。", false);
                    return;
                }
            }


            String userId = tb_userid.Text.Trim();
            string pass = tb_pass.Text.Trim();

            if (userId == "")
            {
                tool.zTool.msg("请输入登陆帐号！", false);
                return;
            }

            // The password may stay empty in cashier mode; only back-office mode requires one.
            if (cbb_type.Text == "后台管理")
            {
                if (pass == "")
                {
                    tool.zTool.msg("请输入管理登陆密码！", false);
                    return;
                }

            }
            
            // The 20-character limit applies to the trimmed values.
            if (userId.Length > 20 || pass.Length > 20)
            {
                tool.zTool.msg("请输入正确用户名和密码！", false);
                return;
            }

            // An empty password is passed on as "" rather than as the md5 of an empty string.
            if (pass != "")
            {
                pass = tool.zTool.md5(pass);
            }
            


            // The mode is chosen by the combo box's displayed text, so if the text matches neither
            // entry, nothing happens.
            if (cbb_type.Text == "前台收银")
            {



                data.zUser loginCashier = zSqlite.loginCashier(userId, pass);
                // A failed lookup is signalled by an empty Userid, not by null.
                if (loginCashier.Userid != "")
                {
                    
                    DateTime dt = tool.zTool.timeStampToDate(data.info.endTime);
                    data.info.zCon.Login_LastCashier = userId;

                        data.info.loginCashier = loginCashier;
                        loginType = "前台收银";
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                }
                else
                {
                    tool.zTool.msg("帐号或密码错误！", false);
                }





            }
            else if (cbb_type.Text == "后台管理")
            {
                // Back-office mode accepts only the account named admin.
                if (userId == "admin")
                {


                    data.zUser loginCashier = zSqlite.loginCashier(userId, pass);
                    if (loginCashier.Userid != "")
                    {
                        data.info.loginCashier = loginCashier;

                        data.info.zCon.Login_LastAdmin = userId;
                        // The shop name and id are copied from the admin's user record.
                        data.info.zCon.shopName = loginCashier.Name;
                        data.info.zCon.shopId = loginCashier.Userid;
                        data.info.loginCashier.Type = "后台管理";
                        loginType = "后台管理";
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tool.zTool.msg("帐号或密码错误！", false);
                    }


                }
                else
                {
                    tool.zTool.msg("单机版管理帐号为：admin", false);
                }



            }



        }

        private void tb_userid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both boxes share one keystroke filter, so the user id and password follow the same
            // input rule.
            tool.zTool.justIntChar(sender, e);
        }
        private void tb_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justIntChar(sender, e);
        }

        private void Form_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Escape, so Login_LastCashier and Login_LastAdmin
            // persist.
            zSqlite.saveConfig(data.info.zCon.Str);
        }

        private void Form_Login_Shown(object sender, EventArgs e)
        {   
            // Back-office mode drops the cashier entry, leaving back office at index 0; otherwise
            // index 1, also back office, is chosen. Either way the selection change runs
            // setLastUser.
            if (loginType == "后台管理")
            {
                cbb_type.Items.RemoveAt(0);
                cbb_type.SelectedIndex = 0;
            }
            else
            {
                cbb_type.SelectedIndex = 1;
            }
        }

        private void cbb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            setLastUser();
        }

        private void setLastUser()
        {
            // Fills in the last account for the chosen mode so the user only types the password.
            if (cbb_type.Text == "前台收银")
            {
                tb_userid.Text = data.info.zCon.Login_LastCashier;
                tb_pass.Focus();
            }
            else if (cbb_type.Text == "后台管理")
            {
                tb_userid.Text = data.info.zCon.Login_LastAdmin;
                tb_pass.Focus();
            }
        }
    }
}
