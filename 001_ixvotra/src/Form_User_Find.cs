/*
 * Lets the user search member records by keyword and pick one from a grid. Load builds the grid
 * columns and binds the current list. serch queries the database and puts the new list into both
 * the data field and the grid. sure copies the selected row's entry into Rt and closes the form.
 * Enter in the text box searches, Enter or a double-click in the grid picks, Up and Down wrap the
 * selection, and Escape closes; callers read Rt after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ixvotra
{
    public partial class Form_User_Find : MyForm
    {
       /// <summary>
       /// Rows shown at Load come from this list, so a caller can preload the grid by setting it
       /// before the form loads.
       /// </summary>
       internal List<ixvotra.data.zUser> Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }

        public string Keyword
        {
            get
            {
                return keyword;
            }

            set
            {
                keyword = value;
            }
        }


        /// <summary>
        /// Read by the caller after the form closes. It keeps the fresh zUser from its initializer
        /// unless a row was picked, so it is not null when nothing is chosen.
        /// </summary>
        internal ixvotra.data.zUser Rt
        {
            get
            {
                return rt;
            }

            set
            {
                rt = value;
            }
        }

        private ixvotra.data.SqlHepler zSqlite = new data.SqlHepler();
        private List<ixvotra.data.zUser> data = new List<data.zUser>();
        private string keyword = "";
        private ixvotra.data.zUser rt = new data.zUser();
        public Form_User_Find()
        {
            InitializeComponent();
        }

        private void Form_Pos_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // Up and Down wrap around: with 5 rows, Up from index 0 gives -1 and wraps to 4, and
            // Down from index 4 gives 5 and wraps to 0. Focus moves to the grid so a following
            // Enter reaches gd_KeyDown.
            if (e.KeyCode == Keys.Up)
            {
                if (gd.Rows.Count > 0)
                {
                    int i = tool.zTool.getGdSeleted(this.gd) - 1;
                    if (i < 0)
                    {
                        i = this.gd.Rows.Count - 1;
                    }
                    this.gd.SelectedItem = this.gd.Rows[i];
                    this.gd.Focus();
                }
            }

            if (e.KeyCode == Keys.Down)
            {
                if (gd.Rows.Count > 0)
                {
                    int i = tool.zTool.getGdSeleted(this.gd) + 1;
                    if (i >= this.gd.Rows.Count)
                    {
                        i = 0;
                    }
                    this.gd.SelectedItem = this.gd.Rows[i];
                    this.gd.Focus();
                }
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            sure();
        }

        private void sure()
        {
            // The grid index goes straight into data. This holds because setGridList and serch
            // assign the same list to both data and the grid's DataSource. A negative index leaves
            // Rt unchanged, and the form still closes.
            int i = tool.zTool.getGdSeleted(this.gd);
            if (i >= 0)
            {
                rt = this.data[i];
            }
            Close();

        }

        private void Form_Pos_Find_Load(object sender, EventArgs e)
        {
            setGridList();
        }

        private void setGridList()
        {

            this.gd.ColumnHeaderBrush = this.bh1;
            this.gd.ColumnHeaderHoverBrush = this.bh2;
            this.gd.ColumnHeaderPressBrush = this.bh2;
            // Columns are cleared first, then bound by DataPropertyName, so these names must match
            // zUser's property names.
            this.gd.Columns.Clear();
            DSkin.Controls.DSkinGridListColumn col1 = new DSkin.Controls.DSkinGridListColumn();
            col1.Name = "会员号";
            col1.Width = 120;
            col1.DataPropertyName = "Userid";
            this.gd.Columns.Add(col1);
            col1 = new DSkin.Controls.DSkinGridListColumn();
            col1.DataPropertyName = "Name";
            col1.Name = "姓名";
            this.gd.Columns.Add(col1);
            col1 = new DSkin.Controls.DSkinGridListColumn();
            col1.DataPropertyName = "Phone";
            col1.Name = "手机";
            col1.Width = 120;
            this.gd.Columns.Add(col1);
            col1 = new DSkin.Controls.DSkinGridListColumn();
            col1.DataPropertyName = "Jf";
            col1.Name = "积分";
            this.gd.Columns.Add(col1);
            col1 = new DSkin.Controls.DSkinGridListColumn();
            col1.DataPropertyName = "Ye";
            col1.Name = "余额";
            this.gd.Columns.Add(col1);
            col1 = new DSkin.Controls.DSkinGridListColumn();
            col1.DataPropertyName = "Zk";
            col1.Name = "折扣";
            this.gd.Columns.Add(col1);
            this.gd.DataSource = this.data;
            if (this.data.Count > 0)
            {
                this.gd.SelectedItem = this.gd.Rows[0];
            }
            this.gd.Focus();

        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            serch();
        }

        private void serch()
        {
            // The keyword is trimmed and lowercased. An empty result returns early, leaving the
            // previous list and grid as they were.
            string keyword = this.tb_keyword.Text.Trim().ToLower();
            if (keyword == "")
            {
                return;
            }
            // Doubling each quote keeps the keyword inside the SQL string literal: o'b becomes
            // o''b, so the query reads like '%o''b%'. The %...% pattern matches the keyword
            // anywhere in userid, phone or name.
            keyword = keyword.Replace("'", "''");
            string sql = "select * from user where (userid like '%" + keyword + "%' or phone like'%" + keyword + "%' or name like '%" + keyword + "%')";
            this.data = zSqlite.getUserList(sql);
            this.gd.DataSource = this.data;
            // The first row is preselected so Enter in the grid picks it straight away.
            if (this.data.Count > 0)
            {
                this.gd.SelectedItem = this.gd.Rows[0];
            }
            this.gd.Focus();
        }

        private void tb_keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                serch();
            }
        }

        private void gd_ItemDoubleClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            sure();
        }

        private void gd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sure();
            }
        }

        /// <summary>
        /// Focus goes to the grid when the form is shown, so Enter acts on the selected row without
        /// a click first.
        /// </summary>
        private void Form_Pos_Find_Shown(object sender, EventArgs e)
        {
            this.gd.Focus();
        }
    }
}
