/*
 * Reads a new seller's details from the form, checks them and saves them through
 * data.SqlHepler.addSeller. A click on the button runs sure(), which trims every text box and
 * converts both commission boxes with zTool.ConvertToDouble. sure() stops with a message and
 * focuses the field when the id is not 3 to 10 characters or the name is empty, and closes the
 * form only when addSeller returns true. Escape closes the form, keystrokes in several boxes are
 * filtered through zTool helpers, and tb_tc's value is held between 0 and 100.
 */
using System;
using System.Windows.Forms;

namespace ixvotra
{
    public partial class Form_Seller_Add : MyForm
    {
        /// <summary>
        /// One helper per form, used only by sure() for the insert.
        /// </summary>
        data.SqlHepler zSqlite = new data.SqlHepler();
        public Form_Seller_Add()
        {
            InitializeComponent();
        }

        private void Form_Pos_User_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a text box
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // The button is off while sure() runs and is switched back on after every return,
            // including each validation failure.
            this.btn_sure.Enabled = false;

            sure();

            this.btn_sure.Enabled = true;
        }
        private void sure()
        {
            ixvotra.data.zSeller M = new ixvotra.data.zSeller();
            M.Userid = this.tb_userid.Text.Trim();// 编号
            M.Name = this.tb_name.Text.Trim();// 名称 
            M.Tc = ixvotra.tool.zTool.ConvertToDouble(this.tb_tc.Text.Trim());// 提成
            M.Tc2 = ixvotra.tool.zTool.ConvertToDouble(this.tb_tc2.Text.Trim());// 提成2
            M.Phone = this.tb_phone.Text.Trim();// 电话
            M.Address = this.tb_address.Text.Trim(); // 地址

            // 验证用户编号
            if (M.Userid.Length < 3 || M.Userid.Length > 10)
            {
                // Length is counted after Trim, so an entry of "  12 " has length 2 and is
                // rejected here.
                tool.zTool.msg("编号要求3到10位！", false);
                tb_userid.Focus();
                return;
            }
            // 名称不能空
            if (M.Name == "")
            {
                tool.zTool.msg("请填写销售员姓名！", false);
                tb_name.Focus();
                return;
            }

            // 保存到Sqlite数据库
            if (zSqlite.addSeller(M))
            {
                this.Close();
                return;
            }
            else
            {
                // A false result from addSeller keeps the form open with the entered values, so
                // the user can change the id and try again.
                tool.zTool.msg("新增失败，查看编号是否存在？", false);
            }

        }

        private void tb_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            tool.zTool.justInt(sender, e, true);
        }
        
        private void btn_addtag_Click(object sender, EventArgs e)
        {
            Form_Ghs_List f = new Form_Ghs_List();
            f.ShowDialog();
        }
     
        private void tb_userid_KeyPress(object sender, KeyPressEventArgs e)
        {
            ixvotra.tool.zTool.justIntChar(sender, e);
        }

        private void tb_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            ixvotra.tool.zTool.justIntChar(sender, e);
        }

        private void Form_Cashier_Add_Load(object sender, EventArgs e)
        {

        }
        private void tb_tc_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_tc_KeyPress(object sender, KeyPressEventArgs e)
        {
            ixvotra.tool.zTool.justInt(sender, e, true);
        }

        private void tb_tc_TextChanged(object sender, EventArgs e)
        {
            double raw = ixvotra.tool.zTool.ConvertToDouble(this.tb_tc.Text);
            double tc = raw;
            if (tc > 100)
            {
                tc = 100;
            }
            else 
            {
                if (tc < 0)
                {
                    tc = 0;
                }
            }
            // Text is written back only when the value was clamped; that raises TextChanged again,
            // and the next pass finds the value already in 0..100 and leaves it. Example: typing 150 shows 100.
            if (tc != raw)
            {
                this.tb_tc.Text = tc.ToString();// 刷新数值
            }
        }

        private void tb_tc2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike tb_tc, this box passes false to justInt and has no range clamp, so its value
            // is saved as entered.
            tool.zTool.justInt(sender, e, false);
        }
    }
}
