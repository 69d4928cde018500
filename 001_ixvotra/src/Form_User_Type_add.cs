/*
 * Adds a member level, or edits one when the caller sets Typename before showing. Load copies the
 * four properties into the boxes, and OK checks the name and discount, then calls addUserType or
 * editUserType. Only a successful save copies the entered values back into the properties and sets
 * DialogResult to OK, so the caller should read them only in that case.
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
    /// 会员等级 add, or edit when Typename is set before showing (the name then stays fixed).
    /// </summary>
    public class Form_User_Type_add : MyForm
    {
        private SqlHepler zSqlite = new SqlHepler();
        private string typename = "";
        /// <summary>
        /// Discount as a percentage; 100 means no discount, so a new level starts without one.
        /// </summary>
        private double zk = 100;
        private double jf;
        private bool jfyes = true;
        private DSkinTextBox tb_name;
        private DSkinTextBox tb_zk;
        private DSkinTextBox tb_jf;
        private DSkinCheckBox cb_jfyes;

        public string Typename { get { return this.typename; } set { this.typename = value; } }
        public double Zk { get { return this.zk; } set { this.zk = value; } }
        public double Jf { get { return this.jf; } set { this.jf = value; } }
        public bool Jfyes { get { return this.jfyes; } set { this.jfyes = value; } }

        public Form_User_Type_add()
        {
            this.InitializeComponent();
        }

        private void Form_User_Type_add_Load(object sender, EventArgs e)
        {
            this.tb_name.Text = this.typename;
            // The name is the key an edit saves under, so it can be typed only when adding.
            this.tb_name.Enabled = this.typename == "";
            this.tb_zk.Text = this.zk.ToString();
            this.tb_jf.Text = this.jf.ToString();
            this.cb_jfyes.Checked = this.jfyes;
            this.Text = this.typename == "" ? "新增会员等级" : "修改会员等级";
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            uType t = new uType();
            t.Typename = this.tb_name.Text.Trim();
            t.Zk = zTool.ConvertToDouble(this.tb_zk.Text);
            t.Jf = zTool.ConvertToDouble(this.tb_jf.Text);
            t.Jfyes = this.cb_jfyes.Checked;
            if (t.Typename == "")
            {
                zTool.msg("请填写等级名称！", false);
                this.tb_name.Focus();
                return;
            }
            // Accepts values above 0 up to 100; for example, 90 passes and 0 or 120 is refused.
            if (t.Zk <= 0 || t.Zk > 100)
            {
                zTool.msg("折扣要求1到100（100为不打折）！", false);
                this.tb_zk.Focus();
                return;
            }
            // An empty typename means add mode; a false result from either call gets the same
            // message, which suggests a name that already exists.
            bool ok = this.typename == "" ? this.zSqlite.addUserType(t) : this.zSqlite.editUserType(t);
            if (!ok)
            {
                zTool.msg("保存失败，查看等级是否存在？", false);
                return;
            }
            // Values are copied back only after the store accepted them, so a dialog closed
            // without saving leaves the properties as the caller set them.
            this.typename = t.Typename;
            this.zk = t.Zk;
            this.jf = t.Jf;
            this.jfyes = t.Jfyes;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.tb_name = zDialog.Row(this, "等级名称:", 30, 58, 300, true);
            this.tb_zk = zDialog.Row(this, "折扣 %:", 30, 98, 300, true);
            this.tb_jf = zDialog.Row(this, "升级积分:", 30, 138, 300);
            this.cb_jfyes = new DSkinCheckBox();
            this.cb_jfyes.Font = new System.Drawing.Font("宋体", 11.25f, System.Drawing.FontStyle.Bold);
            this.cb_jfyes.Location = new System.Drawing.Point(120, 178);
            this.cb_jfyes.Size = new System.Drawing.Size(200, 24);
            this.cb_jfyes.Text = "参与积分";
            base.Controls.Add(this.cb_jfyes);
            this.tb_zk.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, false); };
            this.tb_jf.KeyPress += delegate (object s, KeyPressEventArgs a) { zTool.justInt(s, a, false); };
            zDialog.Button(this, "保存", zDialog.Red, 30, 215, 390, 44, new EventHandler(this.btn_sure_Click));
            zDialog.Skin(this, "会员等级", 450, 280);
            base.Name = "Form_User_Type_add";
            base.Load += new EventHandler(this.Form_User_Type_add_Load);
            base.ResumeLayout(false);
        }
    }
}
