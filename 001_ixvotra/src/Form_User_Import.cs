/*
 * A skinned WinForms dialog that imports member records from an .xls worksheet into the data
 * layer. Choosing a file loads sheet "Sheet1" into the shared DataTable, shows it in the grid, and
 * fills every mapping combo box in the column-selection group with the table's column names. The
 * import button starts a background thread that turns each combo box's text back into a column
 * index, builds a zUser for each row that has card number, name and phone, and passes it to
 * addUser. That thread changes the log box and the button only through BeginInvoke, so logText and
 * setBtnName run on the UI thread in the order they were queued. On load, the member-level combo
 * box is filled from the stored user types.
 */
namespace ixvotra
{
    using Newtonsoft.Json.Linq;
    using DSkin;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class Form_User_Import : MyForm
    {
        private DSkinButton btn_import;
        private DSkinButton btn_select;
        private DSkinComboBox cb_user_tag;
        private DSkinComboBox cbb_address;
        private DSkinComboBox cbb_birthday;
        private DSkinComboBox cbb_jf;
        private DSkinComboBox cbb_name;
        private DSkinComboBox cbb_pass;
        private DSkinComboBox cbb_phone;
        private DSkinComboBox cbb_userid;
        private DSkinComboBox cbb_ye;
        private DSkinCheckBox cb_address;
        private DSkinCheckBox cb_birthday;
        private DSkinCheckBox cb_jf;
        private DSkinCheckBox cb_name;
        private DSkinCheckBox cb_pass;
        private DSkinCheckBox cb_phone;
        private DSkinCheckBox cb_userid;
        private DSkinCheckBox cb_ye;
        private IContainer components;
        private DSkinGridList dgl;
        private DSkinGroupBox dSkinGroupBox1;
        private DSkinGroupBox dSkinGroupBox2;
        private DSkinGroupBox dSkinGroupBox4;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel5;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Filled by btn_select_Click and read by the import thread, so a file must be loaded
        /// before importing; its column names carry the "[n]" prefixes that the combo boxes show.
        /// </summary>
        private DataTable table;
        private DSkinTextBox tb_filename;
        private DSkinTextBox tb_info;
        private DSkinToolTip tp;
        private ixvotra.data.SqlHepler zSqlite = new ixvotra.data.SqlHepler();

        public Form_User_Import()
        {
            this.InitializeComponent();
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            // The "正在导入" caption disables the button before the worker starts, so it cannot be
            // clicked again until import restores the "导入" caption on success or on a failed
            // check.
            this.setBtnName("正在导入", EventArgs.Empty);
            new Thread(new ThreadStart(this.import)).Start();
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.openFileDialog1.FileName;
                this.tb_filename.Text = fileName;
                try
                {
                    // A null table or an exception is reported and returns before the grid and the
                    // mapping combo boxes are rebuilt.
                    this.table = new ixvotra.tool.ExcelHelper(fileName).ExcelToDataTable("Sheet1", true);
                    if (this.table == null)
                    {
                        MessageBox.Show("无法读取表格，或者表格为空！");
                        return;
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return;
                }
                this.dgl.Columns.Clear();
                for (int i = 0; i < this.table.Columns.Count; i++)
                {
                    DSkinGridListColumn column = new DSkinGridListColumn();
                    DataColumn dataColumn = this.table.Columns[i];
                    // Renames the column in the table itself, so a header "卡号" in the first column
                    // becomes "[1]卡号". The grid, the combo items and getColumnId all use this
                    // prefixed name.
                    dataColumn.ColumnName = "[" + (i + 1) + "]" + dataColumn.ColumnName;
                    column.Name = this.table.Columns[i].ColumnName;
                    column.Width = 100;
                    column.DataPropertyName = this.table.Columns[i].ColumnName;
                    this.dgl.Columns.Add(column);
                }
                this.dgl.DataSource = this.table;
                // Refills the mapping combo boxes from the new columns.
                this.getColumns();
            }
        }

        /// <summary>
        /// These three handlers set the box back to checked on any state change, so card number,
        /// phone and name can never be unchecked.
        /// </summary>
        private void cb_price_CheckStateChanged(object sender, EventArgs e)
        {
            this.cb_phone.Checked = true;
        }

        private void cb_sl_CheckStateChanged(object sender, EventArgs e)
        {
            this.cb_name.Checked = true;
        }

        private void cb_tm_CheckStateChanged(object sender, EventArgs e)
        {
            this.cb_userid.Checked = true;
        }

        private void cb_ye_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Picking a column for an optional field ticks its checkbox, because import reads an
        /// optional field only when its box is checked.
        /// </summary>
        private void cbb_address_TextChanged(object sender, EventArgs e)
        {
            this.cb_address.Checked = true;
        }

        private void cbb_birthday_TextChanged(object sender, EventArgs e)
        {
            this.cb_birthday.Checked = true;
        }

        private void cbb_pass_TextChanged(object sender, EventArgs e)
        {
            this.cb_pass.Checked = true;
        }

        private void cbb_price_in_TextChanged(object sender, EventArgs e)
        {
            this.cb_jf.Checked = true;
        }

        private void cbb_tm_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbb_ye_TextChanged(object sender, EventArgs e)
        {
            this.cb_ye.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dSkinLabel1_Click(object sender, EventArgs e)
        {
        }

        private void dSkinLabel2_Click(object sender, EventArgs e)
        {
        }

        private void dSkinLabel5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Searches by exact name for the first match, so "[3]电话" gives 2. Unknown or empty text
        /// gives 0, which means a ticked optional field with no column chosen reads the first
        /// column.
        /// </summary>
        private int getColumnId(string name)
        {
            int columnId = 0;
            for (int i = 0; i < this.table.Columns.Count; i++)
            {
                if (this.table.Columns[i].ColumnName == name)
                {
                    columnId = i;
                    break;
                }
            }
            return columnId;
        }

        /// <summary>
        /// Every DSkinComboBox directly inside dSkinGroupBox2 is cleared, then gets one item per
        /// column, with the column index in Tag. The level combo box sits in another group and is
        /// left alone.
        /// </summary>
        private List<string> getColumns()
        {
            Padding padding = new Padding(4, 4, 0, 0);
            List<string> list = new List<string>();
            foreach (Control control in this.dSkinGroupBox2.Controls)
            {
                DSkinComboBox box = control as DSkinComboBox;
                if (box != null)
                {
                    box.Items.Clear();
                }
            }
            for (int i = 0; i < this.table.Columns.Count; i++)
            {
                foreach (Control control in this.dSkinGroupBox2.Controls)
                {
                    DSkinComboBox box = control as DSkinComboBox;
                    if (box != null)
                    {
                        DuiLabel item = new DuiLabel();
                        item.Height = 0x15;
                        item.TextInnerPadding = padding;
                        item.Text = this.table.Columns[i].ColumnName;
                        item.Tag = i;
                        box.Items.Add(item);
                    }
                }
            }
            return list;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_User_Import));
            this.openFileDialog1 = new OpenFileDialog();
            this.tp = new DSkinToolTip(this.components);
            this.tb_info = new DSkinTextBox();
            this.dSkinGroupBox4 = new DSkinGroupBox();
            this.btn_import = new DSkinButton();
            this.dSkinLabel5 = new DSkinLabel();
            this.cb_user_tag = new DSkinComboBox();
            this.dSkinGroupBox2 = new DSkinGroupBox();
            this.cbb_birthday = new DSkinComboBox();
            this.cb_birthday = new DSkinCheckBox();
            this.cbb_address = new DSkinComboBox();
            this.cb_address = new DSkinCheckBox();
            this.cbb_pass = new DSkinComboBox();
            this.cb_pass = new DSkinCheckBox();
            this.cbb_name = new DSkinComboBox();
            this.cb_name = new DSkinCheckBox();
            this.cbb_jf = new DSkinComboBox();
            this.cb_jf = new DSkinCheckBox();
            this.cbb_phone = new DSkinComboBox();
            this.cb_phone = new DSkinCheckBox();
            this.cbb_ye = new DSkinComboBox();
            this.cb_ye = new DSkinCheckBox();
            this.cbb_userid = new DSkinComboBox();
            this.cb_userid = new DSkinCheckBox();
            this.dgl = new DSkinGridList();
            this.dSkinGroupBox1 = new DSkinGroupBox();
            this.tb_filename = new DSkinTextBox();
            this.btn_select = new DSkinButton();
            this.dSkinLabel1 = new DSkinLabel();
            this.dSkinGroupBox4.SuspendLayout();
            this.cb_user_tag.InnerListBox.BeginInit();
            this.dSkinGroupBox2.SuspendLayout();
            this.cbb_birthday.InnerListBox.BeginInit();
            this.cbb_address.InnerListBox.BeginInit();
            this.cbb_pass.InnerListBox.BeginInit();
            this.cbb_name.InnerListBox.BeginInit();
            this.cbb_jf.InnerListBox.BeginInit();
            this.cbb_phone.InnerListBox.BeginInit();
            this.cbb_ye.InnerListBox.BeginInit();
            this.cbb_userid.InnerListBox.BeginInit();
            this.dgl.BeginInit();
            this.dSkinGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.tp.AutoPopDelay = 0x1388;
            this.tp.BackColor = Color.White;
            this.tp.InitialDelay = 500;
            this.tp.OwnerDraw = true;
            this.tp.ReshowDelay = 800;
            this.tp.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            this.tb_info.BitmapCache = false;
            this.tb_info.Location = new Point(7, 0x21b);
            this.tb_info.Multiline = true;
            this.tb_info.Name = "tb_info";
            this.tb_info.ScrollBars = ScrollBars.Vertical;
            this.tb_info.Size = new Size(680, 78);
            this.tb_info.TabIndex = 5;
            this.tb_info.TransparencyKey = Color.Empty;
            this.tb_info.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_info.WaterText = "";
            this.tb_info.WaterTextOffset = new Point(0, 0);
            this.dSkinGroupBox4.BackColor = Color.Transparent;
            this.dSkinGroupBox4.BorderColor = Color.Silver;
            this.dSkinGroupBox4.Controls.Add(this.btn_import);
            this.dSkinGroupBox4.Controls.Add(this.dSkinLabel5);
            this.dSkinGroupBox4.Controls.Add(this.cb_user_tag);
            this.dSkinGroupBox4.Location = new Point(8, 0x1d3);
            this.dSkinGroupBox4.Name = "dSkinGroupBox4";
            this.dSkinGroupBox4.RightBottom = (Image)resources.GetObject("dSkinGroupBox4.RightBottom");
            this.dSkinGroupBox4.Size = new Size(0x2a7, 0x40);
            this.dSkinGroupBox4.TabIndex = 4;
            this.dSkinGroupBox4.Text = "导入会员属性";
            this.btn_import.AdaptImage = true;
            this.btn_import.BaseColor = Color.FromArgb(0x85, 0xba, 0xe9);
            this.btn_import.ButtonBorderColor = Color.Gray;
            this.btn_import.ButtonBorderWidth = 1;
            this.btn_import.DialogResult = DialogResult.None;
            this.btn_import.HoverColor = Color.Empty;
            this.btn_import.HoverImage = null;
            this.btn_import.IsPureColor = false;
            this.btn_import.Location = new Point(0x240, 0x17);
            this.btn_import.Name = "btn_import";
            this.btn_import.NormalImage = null;
            this.btn_import.PressColor = Color.Empty;
            this.btn_import.PressedImage = null;
            this.btn_import.Radius = 10;
            this.btn_import.ShowButtonBorder = true;
            this.btn_import.Size = new Size(0x51, 0x1a);
            this.btn_import.TabIndex = 0x16;
            this.btn_import.Text = "导入";
            this.btn_import.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_import.TextPadding = 0;
            this.btn_import.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.btn_import.Click += new EventHandler(this.btn_import_Click);
            this.dSkinLabel5.ForeColor = Color.Black;
            this.dSkinLabel5.Location = new Point(0x12, 0x1a);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new Size(0x36, 0x10);
            this.dSkinLabel5.TabIndex = 0x15;
            this.dSkinLabel5.Text = "会员等级";
            this.dSkinLabel5.Click += new EventHandler(this.dSkinLabel5_Click);
            this.cb_user_tag.AdaptImage = true;
            this.cb_user_tag.AutoDrawSelecedItem = true;
            this.cb_user_tag.BaseColor = Color.White;
            this.cb_user_tag.ButtonBorderColor = Color.Silver;
            this.cb_user_tag.ButtonBorderWidth = 1;
            this.cb_user_tag.DialogResult = DialogResult.None;
            this.cb_user_tag.HoverColor = Color.White;
            this.cb_user_tag.HoverImage = null;
            this.cb_user_tag.InnerListBox.BackColor = Color.Transparent;
            this.cb_user_tag.InnerListBox.Location = new Point(0, 0);
            this.cb_user_tag.InnerListBox.Name = "";
            this.cb_user_tag.InnerListBox.ScrollBarWidth = 12;
            this.cb_user_tag.InnerListBox.TabIndex = 0;
            this.cb_user_tag.InnerListBox.Value = 0.0;
            this.cb_user_tag.IsDrawText = false;
            this.cb_user_tag.IsPureColor = true;
            this.cb_user_tag.ItemHoverBackColor = Color.MistyRose;
            this.cb_user_tag.Location = new Point(0x5b, 0x15);
            this.cb_user_tag.Name = "cb_user_tag";
            this.cb_user_tag.NormalImage = null;
            this.cb_user_tag.PaddingLeft = 2;
            this.cb_user_tag.PressColor = Color.Empty;
            this.cb_user_tag.PressedImage = null;
            this.cb_user_tag.Radius = 0;
            this.cb_user_tag.SelectedIndex = -1;
            this.cb_user_tag.ShowArrow = true;
            this.cb_user_tag.ShowButtonBorder = true;
            this.cb_user_tag.Size = new Size(0x89, 0x15);
            this.cb_user_tag.TabIndex = 3;
            this.cb_user_tag.TabStop = false;
            this.cb_user_tag.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_user_tag.TextPadding = 3;
            this.cb_user_tag.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cb_user_tag.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cb_user_tag.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cb_user_tag.ToolStripDropDown.MinimumSize = new Size(0x12, 0x12);
            this.cb_user_tag.ToolStripDropDown.Name = "";
            this.cb_user_tag.ToolStripDropDown.Padding = new Padding(0);
            this.cb_user_tag.ToolStripDropDown.Resizable = false;
            this.cb_user_tag.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cb_user_tag.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cb_user_tag.ToolStripDropDown.Size = new Size(0x12, 0x12);
            this.cb_user_tag.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.dSkinGroupBox2.BackColor = Color.Transparent;
            this.dSkinGroupBox2.BorderColor = Color.Silver;
            this.dSkinGroupBox2.Controls.Add(this.dSkinLabel1);
            this.dSkinGroupBox2.Controls.Add(this.cbb_birthday);
            this.dSkinGroupBox2.Controls.Add(this.cb_birthday);
            this.dSkinGroupBox2.Controls.Add(this.cbb_address);
            this.dSkinGroupBox2.Controls.Add(this.cb_address);
            this.dSkinGroupBox2.Controls.Add(this.cbb_pass);
            this.dSkinGroupBox2.Controls.Add(this.cb_pass);
            this.dSkinGroupBox2.Controls.Add(this.cbb_name);
            this.dSkinGroupBox2.Controls.Add(this.cb_name);
            this.dSkinGroupBox2.Controls.Add(this.cbb_jf);
            this.dSkinGroupBox2.Controls.Add(this.cb_jf);
            this.dSkinGroupBox2.Controls.Add(this.cbb_phone);
            this.dSkinGroupBox2.Controls.Add(this.cb_phone);
            this.dSkinGroupBox2.Controls.Add(this.cbb_ye);
            this.dSkinGroupBox2.Controls.Add(this.cb_ye);
            this.dSkinGroupBox2.Controls.Add(this.cbb_userid);
            this.dSkinGroupBox2.Controls.Add(this.cb_userid);
            this.dSkinGroupBox2.Location = new Point(8, 0x160);
            this.dSkinGroupBox2.Name = "dSkinGroupBox2";
            this.dSkinGroupBox2.RightBottom = (Image)resources.GetObject("dSkinGroupBox2.RightBottom");
            this.dSkinGroupBox2.Size = new Size(0x2a7, 0x6d);
            this.dSkinGroupBox2.TabIndex = 2;
            this.dSkinGroupBox2.Text = "选择导入列";
            this.cbb_birthday.AdaptImage = true;
            this.cbb_birthday.AutoDrawSelecedItem = true;
            this.cbb_birthday.BaseColor = Color.White;
            this.cbb_birthday.ButtonBorderColor = Color.Silver;
            this.cbb_birthday.ButtonBorderWidth = 1;
            this.cbb_birthday.DialogResult = DialogResult.None;
            this.cbb_birthday.HoverColor = Color.Empty;
            this.cbb_birthday.HoverImage = null;
            this.cbb_birthday.InnerListBox.Location = new Point(1, 2);
            this.cbb_birthday.InnerListBox.Name = "";
            this.cbb_birthday.InnerListBox.Size = new Size(0, 0x19);
            this.cbb_birthday.InnerListBox.TabIndex = 0;
            this.cbb_birthday.InnerListBox.Value = 0.0;
            this.cbb_birthday.IsDrawText = false;
            this.cbb_birthday.IsPureColor = true;
            this.cbb_birthday.ItemHoverBackColor = Color.MistyRose;
            this.cbb_birthday.Location = new Point(0x14d, 0x4c);
            this.cbb_birthday.Name = "cbb_birthday";
            this.cbb_birthday.NormalImage = null;
            this.cbb_birthday.PaddingLeft = 2;
            this.cbb_birthday.PressColor = Color.Empty;
            this.cbb_birthday.PressedImage = null;
            this.cbb_birthday.Radius = 0;
            this.cbb_birthday.SelectedIndex = -1;
            this.cbb_birthday.ShowArrow = true;
            this.cbb_birthday.ShowButtonBorder = true;
            this.cbb_birthday.Size = new Size(100, 0x15);
            this.cbb_birthday.TabIndex = 0x15;
            this.cbb_birthday.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_birthday.TextPadding = 3;
            this.cbb_birthday.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_birthday.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_birthday.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cbb_birthday.ToolStripDropDown.MinimumSize = new Size(0, 0);
            this.cbb_birthday.ToolStripDropDown.Name = "";
            this.cbb_birthday.ToolStripDropDown.Resizable = false;
            this.cbb_birthday.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_birthday.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_birthday.ToolStripDropDown.Size = new Size(4, 0x1d);
            this.cbb_birthday.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cbb_birthday.TextChanged += new EventHandler(this.cbb_birthday_TextChanged);
            this.cb_birthday.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_birthday.Checked = false;
            this.cb_birthday.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_birthday.CheckFlagColorDisabled = Color.Gray;
            this.cb_birthday.CheckRectBackColorDisabled = Color.Silver;
            this.cb_birthday.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_birthday.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_birthday.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_birthday.CheckRectColor = Color.DodgerBlue;
            this.cb_birthday.CheckRectColorDisabled = Color.Gray;
            this.cb_birthday.CheckRectWidth = 14;
            this.cb_birthday.CheckState = CheckState.Unchecked;
            this.cb_birthday.InnerPaddingWidth = 2;
            this.cb_birthday.InnerRectInflate = 3;
            this.cb_birthday.Location = new Point(0xf0, 0x4e);
            this.cb_birthday.Name = "cb_birthday";
            this.cb_birthday.Size = new Size(0x57, 0x13);
            this.cb_birthday.SpaceBetweenCheckMarkAndText = 3;
            this.cb_birthday.TabIndex = 20;
            this.cb_birthday.Text = "会员生日 = ";
            this.cb_birthday.TextColorDisabled = Color.Gray;
            this.cb_birthday.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_address.AdaptImage = true;
            this.cbb_address.AutoDrawSelecedItem = true;
            this.cbb_address.BaseColor = Color.White;
            this.cbb_address.ButtonBorderColor = Color.Silver;
            this.cbb_address.ButtonBorderWidth = 1;
            this.cbb_address.DialogResult = DialogResult.None;
            this.cbb_address.HoverColor = Color.Empty;
            this.cbb_address.HoverImage = null;
            this.cbb_address.InnerListBox.Location = new Point(1, 2);
            this.cbb_address.InnerListBox.Name = "";
            this.cbb_address.InnerListBox.Size = new Size(0, 0x19);
            this.cbb_address.InnerListBox.TabIndex = 0;
            this.cbb_address.InnerListBox.Value = 0.0;
            this.cbb_address.IsDrawText = false;
            this.cbb_address.IsPureColor = true;
            this.cbb_address.ItemHoverBackColor = Color.MistyRose;
            this.cbb_address.Location = new Point(110, 0x4c);
            this.cbb_address.Name = "cbb_address";
            this.cbb_address.NormalImage = null;
            this.cbb_address.PaddingLeft = 2;
            this.cbb_address.PressColor = Color.Empty;
            this.cbb_address.PressedImage = null;
            this.cbb_address.Radius = 0;
            this.cbb_address.SelectedIndex = -1;
            this.cbb_address.ShowArrow = true;
            this.cbb_address.ShowButtonBorder = true;
            this.cbb_address.Size = new Size(100, 0x15);
            this.cbb_address.TabIndex = 0x13;
            this.cbb_address.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_address.TextPadding = 3;
            this.cbb_address.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_address.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_address.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cbb_address.ToolStripDropDown.MinimumSize = new Size(0, 0);
            this.cbb_address.ToolStripDropDown.Name = "";
            this.cbb_address.ToolStripDropDown.Resizable = false;
            this.cbb_address.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_address.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_address.ToolStripDropDown.Size = new Size(4, 0x1d);
            this.cbb_address.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cbb_address.TextChanged += new EventHandler(this.cbb_address_TextChanged);
            this.cb_address.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_address.Checked = false;
            this.cb_address.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_address.CheckFlagColorDisabled = Color.Gray;
            this.cb_address.CheckRectBackColorDisabled = Color.Silver;
            this.cb_address.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_address.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_address.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_address.CheckRectColor = Color.DodgerBlue;
            this.cb_address.CheckRectColorDisabled = Color.Gray;
            this.cb_address.CheckRectWidth = 14;
            this.cb_address.CheckState = CheckState.Unchecked;
            this.cb_address.InnerPaddingWidth = 2;
            this.cb_address.InnerRectInflate = 3;
            this.cb_address.Location = new Point(0x11, 0x4e);
            this.cb_address.Name = "cb_address";
            this.cb_address.Size = new Size(0x57, 0x13);
            this.cb_address.SpaceBetweenCheckMarkAndText = 3;
            this.cb_address.TabIndex = 0x12;
            this.cb_address.Text = "联系地址 = ";
            this.cb_address.TextColorDisabled = Color.Gray;
            this.cb_address.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_pass.AdaptImage = true;
            this.cbb_pass.AutoDrawSelecedItem = true;
            this.cbb_pass.BaseColor = Color.White;
            this.cbb_pass.ButtonBorderColor = Color.Silver;
            this.cbb_pass.ButtonBorderWidth = 1;
            this.cbb_pass.DialogResult = DialogResult.None;
            this.cbb_pass.HoverColor = Color.Empty;
            this.cbb_pass.HoverImage = null;
            this.cbb_pass.InnerListBox.Location = new Point(1, 2);
            this.cbb_pass.InnerListBox.Name = "";
            this.cbb_pass.InnerListBox.Size = new Size(0, 0x19);
            this.cbb_pass.InnerListBox.TabIndex = 0;
            this.cbb_pass.InnerListBox.Value = 0.0;
            this.cbb_pass.IsDrawText = false;
            this.cbb_pass.IsPureColor = true;
            this.cbb_pass.ItemHoverBackColor = Color.MistyRose;
            this.cbb_pass.Location = new Point(0x22d, 0x33);
            this.cbb_pass.Name = "cbb_pass";
            this.cbb_pass.NormalImage = null;
            this.cbb_pass.PaddingLeft = 2;
            this.cbb_pass.PressColor = Color.Empty;
            this.cbb_pass.PressedImage = null;
            this.cbb_pass.Radius = 0;
            this.cbb_pass.SelectedIndex = -1;
            this.cbb_pass.ShowArrow = true;
            this.cbb_pass.ShowButtonBorder = true;
            this.cbb_pass.Size = new Size(100, 0x15);
            this.cbb_pass.TabIndex = 0x11;
            this.cbb_pass.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_pass.TextPadding = 3;
            this.cbb_pass.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_pass.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_pass.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cbb_pass.ToolStripDropDown.MinimumSize = new Size(0, 0);
            this.cbb_pass.ToolStripDropDown.Name = "";
            this.cbb_pass.ToolStripDropDown.Resizable = false;
            this.cbb_pass.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_pass.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_pass.ToolStripDropDown.Size = new Size(4, 0x1d);
            this.cbb_pass.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cbb_pass.TextChanged += new EventHandler(this.cbb_pass_TextChanged);
            this.cb_pass.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_pass.Checked = false;
            this.cb_pass.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_pass.CheckFlagColorDisabled = Color.Gray;
            this.cb_pass.CheckRectBackColorDisabled = Color.Silver;
            this.cb_pass.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_pass.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_pass.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_pass.CheckRectColor = Color.DodgerBlue;
            this.cb_pass.CheckRectColorDisabled = Color.Gray;
            this.cb_pass.CheckRectWidth = 14;
            this.cb_pass.CheckState = CheckState.Unchecked;
            this.cb_pass.InnerPaddingWidth = 2;
            this.cb_pass.InnerRectInflate = 3;
            this.cb_pass.Location = new Point(0x1d0, 0x35);
            this.cb_pass.Name = "cb_pass";
            this.cb_pass.Size = new Size(0x57, 0x13);
            this.cb_pass.SpaceBetweenCheckMarkAndText = 3;
            this.cb_pass.TabIndex = 0x10;
            this.cb_pass.Text = "会员密码 = ";
            this.cb_pass.TextColorDisabled = Color.Gray;
            this.cb_pass.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_name.AdaptImage = true;
            this.cbb_name.AutoDrawSelecedItem = true;
            this.cbb_name.BaseColor = Color.White;
            this.cbb_name.ButtonBorderColor = Color.Silver;
            this.cbb_name.ButtonBorderWidth = 1;
            this.cbb_name.DialogResult = DialogResult.None;
            this.cbb_name.HoverColor = Color.Empty;
            this.cbb_name.HoverImage = null;
            this.cbb_name.InnerListBox.BackColor = Color.Transparent;
            this.cbb_name.InnerListBox.Location = new Point(0, 0);
            this.cbb_name.InnerListBox.Name = "";
            this.cbb_name.InnerListBox.ScrollBarWidth = 12;
            this.cbb_name.InnerListBox.TabIndex = 0;
            this.cbb_name.InnerListBox.Value = 0.0;
            this.cbb_name.IsDrawText = false;
            this.cbb_name.IsPureColor = true;
            this.cbb_name.ItemHoverBackColor = Color.MistyRose;
            this.cbb_name.Location = new Point(0x22d, 0x16);
            this.cbb_name.Name = "cbb_name";
            this.cbb_name.NormalImage = null;
            this.cbb_name.PaddingLeft = 2;
            this.cbb_name.PressColor = Color.Empty;
            this.cbb_name.PressedImage = null;
            this.cbb_name.Radius = 0;
            this.cbb_name.SelectedIndex = -1;
            this.cbb_name.ShowArrow = true;
            this.cbb_name.ShowButtonBorder = true;
            this.cbb_name.Size = new Size(100, 0x15);
            this.cbb_name.TabIndex = 15;
            this.cbb_name.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_name.TextPadding = 3;
            this.cbb_name.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_name.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_name.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_name.ToolStripDropDown.MinimumSize = new Size(0x12, 0x12);
            this.cbb_name.ToolStripDropDown.Name = "";
            this.cbb_name.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_name.ToolStripDropDown.Resizable = false;
            this.cbb_name.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_name.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_name.ToolStripDropDown.Size = new Size(0x12, 0x12);
            this.cbb_name.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cb_name.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_name.Checked = true;
            this.cb_name.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_name.CheckFlagColorDisabled = Color.Gray;
            this.cb_name.CheckRectBackColorDisabled = Color.Silver;
            this.cb_name.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_name.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_name.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_name.CheckRectColor = Color.DodgerBlue;
            this.cb_name.CheckRectColorDisabled = Color.Gray;
            this.cb_name.CheckRectWidth = 14;
            this.cb_name.CheckState = CheckState.Checked;
            this.cb_name.InnerPaddingWidth = 2;
            this.cb_name.InnerRectInflate = 3;
            this.cb_name.Location = new Point(0x1d0, 0x18);
            this.cb_name.Name = "cb_name";
            this.cb_name.Size = new Size(0x57, 0x13);
            this.cb_name.SpaceBetweenCheckMarkAndText = 3;
            this.cb_name.TabIndex = 14;
            this.cb_name.Text = "会员姓名 = ";
            this.cb_name.TextColorDisabled = Color.Gray;
            this.cb_name.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cb_name.CheckStateChanged += new EventHandler(this.cb_sl_CheckStateChanged);
            this.cbb_jf.AdaptImage = true;
            this.cbb_jf.AutoDrawSelecedItem = true;
            this.cbb_jf.BaseColor = Color.White;
            this.cbb_jf.ButtonBorderColor = Color.Silver;
            this.cbb_jf.ButtonBorderWidth = 1;
            this.cbb_jf.DialogResult = DialogResult.None;
            this.cbb_jf.HoverColor = Color.Empty;
            this.cbb_jf.HoverImage = null;
            this.cbb_jf.InnerListBox.Location = new Point(1, 2);
            this.cbb_jf.InnerListBox.Name = "";
            this.cbb_jf.InnerListBox.Size = new Size(0, 0x19);
            this.cbb_jf.InnerListBox.TabIndex = 0;
            this.cbb_jf.InnerListBox.Value = 0.0;
            this.cbb_jf.IsDrawText = false;
            this.cbb_jf.IsPureColor = true;
            this.cbb_jf.ItemHoverBackColor = Color.MistyRose;
            this.cbb_jf.Location = new Point(0x14d, 0x31);
            this.cbb_jf.Name = "cbb_jf";
            this.cbb_jf.NormalImage = null;
            this.cbb_jf.PaddingLeft = 2;
            this.cbb_jf.PressColor = Color.Empty;
            this.cbb_jf.PressedImage = null;
            this.cbb_jf.Radius = 0;
            this.cbb_jf.SelectedIndex = -1;
            this.cbb_jf.ShowArrow = true;
            this.cbb_jf.ShowButtonBorder = true;
            this.cbb_jf.Size = new Size(100, 0x15);
            this.cbb_jf.TabIndex = 11;
            this.cbb_jf.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_jf.TextPadding = 3;
            this.cbb_jf.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_jf.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_jf.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cbb_jf.ToolStripDropDown.MinimumSize = new Size(0, 0);
            this.cbb_jf.ToolStripDropDown.Name = "";
            this.cbb_jf.ToolStripDropDown.Resizable = false;
            this.cbb_jf.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_jf.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_jf.ToolStripDropDown.Size = new Size(4, 0x1d);
            this.cbb_jf.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cbb_jf.TextChanged += new EventHandler(this.cbb_price_in_TextChanged);
            this.cb_jf.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_jf.Checked = false;
            this.cb_jf.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_jf.CheckFlagColorDisabled = Color.Gray;
            this.cb_jf.CheckRectBackColorDisabled = Color.Silver;
            this.cb_jf.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_jf.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_jf.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_jf.CheckRectColor = Color.DodgerBlue;
            this.cb_jf.CheckRectColorDisabled = Color.Gray;
            this.cb_jf.CheckRectWidth = 14;
            this.cb_jf.CheckState = CheckState.Unchecked;
            this.cb_jf.InnerPaddingWidth = 2;
            this.cb_jf.InnerRectInflate = 3;
            this.cb_jf.Location = new Point(240, 0x33);
            this.cb_jf.Name = "cb_jf";
            this.cb_jf.Size = new Size(0x57, 0x13);
            this.cb_jf.SpaceBetweenCheckMarkAndText = 3;
            this.cb_jf.TabIndex = 10;
            this.cb_jf.Text = "会员积分 = ";
            this.cb_jf.TextColorDisabled = Color.Gray;
            this.cb_jf.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_phone.AdaptImage = true;
            this.cbb_phone.AutoDrawSelecedItem = true;
            this.cbb_phone.BaseColor = Color.White;
            this.cbb_phone.ButtonBorderColor = Color.Silver;
            this.cbb_phone.ButtonBorderWidth = 1;
            this.cbb_phone.DialogResult = DialogResult.None;
            this.cbb_phone.HoverColor = Color.Empty;
            this.cbb_phone.HoverImage = null;
            this.cbb_phone.InnerListBox.BackColor = Color.Transparent;
            this.cbb_phone.InnerListBox.Location = new Point(0, 0);
            this.cbb_phone.InnerListBox.Name = "";
            this.cbb_phone.InnerListBox.ScrollBarWidth = 12;
            this.cbb_phone.InnerListBox.TabIndex = 0;
            this.cbb_phone.InnerListBox.Value = 0.0;
            this.cbb_phone.IsDrawText = false;
            this.cbb_phone.IsPureColor = true;
            this.cbb_phone.ItemHoverBackColor = Color.MistyRose;
            this.cbb_phone.Location = new Point(0x14d, 0x16);
            this.cbb_phone.Name = "cbb_phone";
            this.cbb_phone.NormalImage = null;
            this.cbb_phone.PaddingLeft = 2;
            this.cbb_phone.PressColor = Color.Empty;
            this.cbb_phone.PressedImage = null;
            this.cbb_phone.Radius = 0;
            this.cbb_phone.SelectedIndex = -1;
            this.cbb_phone.ShowArrow = true;
            this.cbb_phone.ShowButtonBorder = true;
            this.cbb_phone.Size = new Size(100, 0x15);
            this.cbb_phone.TabIndex = 9;
            this.cbb_phone.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_phone.TextPadding = 3;
            this.cbb_phone.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_phone.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_phone.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_phone.ToolStripDropDown.MinimumSize = new Size(0x12, 0x12);
            this.cbb_phone.ToolStripDropDown.Name = "";
            this.cbb_phone.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_phone.ToolStripDropDown.Resizable = false;
            this.cbb_phone.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_phone.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_phone.ToolStripDropDown.Size = new Size(0x12, 0x12);
            this.cbb_phone.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cb_phone.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_phone.Checked = true;
            this.cb_phone.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_phone.CheckFlagColorDisabled = Color.Gray;
            this.cb_phone.CheckRectBackColorDisabled = Color.Silver;
            this.cb_phone.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_phone.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_phone.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_phone.CheckRectColor = Color.DodgerBlue;
            this.cb_phone.CheckRectColorDisabled = Color.Gray;
            this.cb_phone.CheckRectWidth = 14;
            this.cb_phone.CheckState = CheckState.Checked;
            this.cb_phone.InnerPaddingWidth = 2;
            this.cb_phone.InnerRectInflate = 3;
            this.cb_phone.Location = new Point(240, 0x18);
            this.cb_phone.Name = "cb_phone";
            this.cb_phone.Size = new Size(0x57, 0x13);
            this.cb_phone.SpaceBetweenCheckMarkAndText = 3;
            this.cb_phone.TabIndex = 8;
            this.cb_phone.Text = "电话号码 = ";
            this.cb_phone.TextColorDisabled = Color.Gray;
            this.cb_phone.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cb_phone.CheckStateChanged += new EventHandler(this.cb_price_CheckStateChanged);
            this.cbb_ye.AdaptImage = true;
            this.cbb_ye.AutoDrawSelecedItem = true;
            this.cbb_ye.BaseColor = Color.White;
            this.cbb_ye.ButtonBorderColor = Color.Silver;
            this.cbb_ye.ButtonBorderWidth = 1;
            this.cbb_ye.DialogResult = DialogResult.None;
            this.cbb_ye.HoverColor = Color.Empty;
            this.cbb_ye.HoverImage = null;
            this.cbb_ye.InnerListBox.BackColor = Color.Transparent;
            this.cbb_ye.InnerListBox.Location = new Point(0, 0);
            this.cbb_ye.InnerListBox.Name = "";
            this.cbb_ye.InnerListBox.ScrollBarWidth = 12;
            this.cbb_ye.InnerListBox.TabIndex = 0;
            this.cbb_ye.InnerListBox.Value = 0.0;
            this.cbb_ye.IsDrawText = false;
            this.cbb_ye.IsPureColor = true;
            this.cbb_ye.ItemHoverBackColor = Color.MistyRose;
            this.cbb_ye.Location = new Point(110, 0x31);
            this.cbb_ye.Name = "cbb_ye";
            this.cbb_ye.NormalImage = null;
            this.cbb_ye.PaddingLeft = 2;
            this.cbb_ye.PressColor = Color.Empty;
            this.cbb_ye.PressedImage = null;
            this.cbb_ye.Radius = 0;
            this.cbb_ye.SelectedIndex = -1;
            this.cbb_ye.ShowArrow = true;
            this.cbb_ye.ShowButtonBorder = true;
            this.cbb_ye.Size = new Size(100, 0x15);
            this.cbb_ye.TabIndex = 5;
            this.cbb_ye.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_ye.TextPadding = 3;
            this.cbb_ye.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_ye.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_ye.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_ye.ToolStripDropDown.MinimumSize = new Size(0x12, 0x12);
            this.cbb_ye.ToolStripDropDown.Name = "";
            this.cbb_ye.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_ye.ToolStripDropDown.Resizable = false;
            this.cbb_ye.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_ye.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_ye.ToolStripDropDown.Size = new Size(0x12, 0x12);
            this.cbb_ye.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cbb_ye.TextChanged += new EventHandler(this.cbb_ye_TextChanged);
            this.cb_ye.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_ye.Checked = false;
            this.cb_ye.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_ye.CheckFlagColorDisabled = Color.Gray;
            this.cb_ye.CheckRectBackColorDisabled = Color.Silver;
            this.cb_ye.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_ye.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_ye.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_ye.CheckRectColor = Color.DodgerBlue;
            this.cb_ye.CheckRectColorDisabled = Color.Gray;
            this.cb_ye.CheckRectWidth = 14;
            this.cb_ye.CheckState = CheckState.Unchecked;
            this.cb_ye.InnerPaddingWidth = 2;
            this.cb_ye.InnerRectInflate = 3;
            this.cb_ye.Location = new Point(0x11, 0x33);
            this.cb_ye.Name = "cb_ye";
            this.cb_ye.Size = new Size(0x57, 0x13);
            this.cb_ye.SpaceBetweenCheckMarkAndText = 3;
            this.cb_ye.TabIndex = 4;
            this.cb_ye.Text = "储值余额 = ";
            this.cb_ye.TextColorDisabled = Color.Gray;
            this.cb_ye.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cb_ye.MouseClick += new MouseEventHandler(this.cb_ye_MouseClick);
            this.cbb_userid.AdaptImage = true;
            this.cbb_userid.AutoDrawSelecedItem = true;
            this.cbb_userid.BaseColor = Color.White;
            this.cbb_userid.ButtonBorderColor = Color.Silver;
            this.cbb_userid.ButtonBorderWidth = 1;
            this.cbb_userid.DialogResult = DialogResult.None;
            this.cbb_userid.HoverColor = Color.Empty;
            this.cbb_userid.HoverImage = null;
            this.cbb_userid.InnerListBox.BackColor = Color.Transparent;
            this.cbb_userid.InnerListBox.Location = new Point(0, 0);
            this.cbb_userid.InnerListBox.Name = "";
            this.cbb_userid.InnerListBox.ScrollBarWidth = 12;
            this.cbb_userid.InnerListBox.TabIndex = 0;
            this.cbb_userid.InnerListBox.Value = 0.0;
            this.cbb_userid.IsDrawText = false;
            this.cbb_userid.IsPureColor = true;
            this.cbb_userid.ItemHoverBackColor = Color.MistyRose;
            this.cbb_userid.Location = new Point(110, 0x16);
            this.cbb_userid.Name = "cbb_userid";
            this.cbb_userid.NormalImage = null;
            this.cbb_userid.PaddingLeft = 2;
            this.cbb_userid.PressColor = Color.Empty;
            this.cbb_userid.PressedImage = null;
            this.cbb_userid.Radius = 0;
            this.cbb_userid.SelectedIndex = -1;
            this.cbb_userid.ShowArrow = true;
            this.cbb_userid.ShowButtonBorder = true;
            this.cbb_userid.Size = new Size(100, 0x15);
            this.cbb_userid.TabIndex = 3;
            this.cbb_userid.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_userid.TextPadding = 3;
            this.cbb_userid.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cbb_userid.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_userid.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_userid.ToolStripDropDown.MinimumSize = new Size(0x12, 0x12);
            this.cbb_userid.ToolStripDropDown.Name = "";
            this.cbb_userid.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_userid.ToolStripDropDown.Resizable = false;
            this.cbb_userid.ToolStripDropDown.ResizeGridColor = Color.FromArgb(0x7d, 0x7d, 0x7d);
            this.cbb_userid.ToolStripDropDown.ResizeGridSize = new Size(0x10, 0x10);
            this.cbb_userid.ToolStripDropDown.Size = new Size(0x12, 0x12);
            this.cbb_userid.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.LeftBottom;
            this.cbb_userid.TextChanged += new EventHandler(this.cbb_tm_TextChanged);
            this.cb_userid.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_userid.Checked = true;
            this.cb_userid.CheckFlagColor = Color.FromArgb(0x5d, 0x97, 2);
            this.cb_userid.CheckFlagColorDisabled = Color.Gray;
            this.cb_userid.CheckRectBackColorDisabled = Color.Silver;
            this.cb_userid.CheckRectBackColorHighLight = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_userid.CheckRectBackColorNormal = Color.FromArgb(0xf6, 0xef, 0xdb);
            this.cb_userid.CheckRectBackColorPressed = Color.FromArgb(0xef, 0xe2, 0xbc);
            this.cb_userid.CheckRectColor = Color.DodgerBlue;
            this.cb_userid.CheckRectColorDisabled = Color.Gray;
            this.cb_userid.CheckRectWidth = 14;
            this.cb_userid.CheckState = CheckState.Checked;
            this.cb_userid.InnerPaddingWidth = 2;
            this.cb_userid.InnerRectInflate = 3;
            this.cb_userid.Location = new Point(0x11, 0x18);
            this.cb_userid.Name = "cb_userid";
            this.cb_userid.Size = new Size(0x57, 0x13);
            this.cb_userid.SpaceBetweenCheckMarkAndText = 3;
            this.cb_userid.TabIndex = 0;
            this.cb_userid.Text = "会员卡号 = ";
            this.cb_userid.TextColorDisabled = Color.Gray;
            this.cb_userid.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.cb_userid.CheckStateChanged += new EventHandler(this.cb_tm_CheckStateChanged);
            this.dgl.BackPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.dgl.BackPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.BackPageButton.Cursor = Cursors.Hand;
            this.dgl.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.BackPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.BackPageButton.IsPureColor = true;
            this.dgl.BackPageButton.Location = new Point(0x20c, 4);
            this.dgl.BackPageButton.Name = "BtnBackPage";
            this.dgl.BackPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.dgl.BackPageButton.Radius = 0;
            this.dgl.BackPageButton.Size = new Size(50, 0x18);
            this.dgl.BackPageButton.Text = "上一页";
            this.dgl.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dgl.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.dgl.Borders.AllColor = Color.Silver;
            this.dgl.Borders.BottomColor = Color.Silver;
            this.dgl.Borders.LeftColor = Color.Silver;
            this.dgl.Borders.RightColor = Color.Silver;
            this.dgl.Borders.TopColor = Color.Silver;
            this.dgl.ColumnHeight = 30;
            this.dgl.DoubleItemsBackColor = Color.FromArgb(0xf5, 0xf5, 0xf5);
            this.dgl.EnabledOrder = false;
            this.dgl.FirstPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.dgl.FirstPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.FirstPageButton.Cursor = Cursors.Hand;
            this.dgl.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.FirstPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.FirstPageButton.IsPureColor = true;
            this.dgl.FirstPageButton.Location = new Point(0x1dc, 4);
            this.dgl.FirstPageButton.Name = "BtnFistPage";
            this.dgl.FirstPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.dgl.FirstPageButton.Radius = 0;
            this.dgl.FirstPageButton.Size = new Size(0x2c, 0x18);
            this.dgl.FirstPageButton.Text = "首页";
            this.dgl.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dgl.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.dgl.GoPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.dgl.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
            this.dgl.GoPageButton.Cursor = Cursors.Hand;
            this.dgl.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.GoPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.GoPageButton.IsPureColor = true;
            this.dgl.GoPageButton.Location = new Point(290, 4);
            this.dgl.GoPageButton.Name = "BtnGoPage";
            this.dgl.GoPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.dgl.GoPageButton.Radius = 0;
            this.dgl.GoPageButton.Size = new Size(0x2c, 0x18);
            this.dgl.GoPageButton.Text = "跳转";
            this.dgl.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dgl.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.dgl.GridLineColor = Color.Silver;
            this.dgl.HeaderFont = new Font("微软雅黑", 9f);
            this.dgl.HScrollBar.AutoSize = false;
            this.dgl.HScrollBar.Fillet = true;
            this.dgl.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.HScrollBar.Location = new Point(0, 0x38);
            this.dgl.HScrollBar.Name = "";
            this.dgl.HScrollBar.Orientation = Orientation.Horizontal;
            this.dgl.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.dgl.HScrollBar.Size = new Size(680, 12);
            this.dgl.HScrollBar.Visible = false;
            this.dgl.LastPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.dgl.LastPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.LastPageButton.Cursor = Cursors.Hand;
            this.dgl.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.LastPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.LastPageButton.IsPureColor = true;
            this.dgl.LastPageButton.Location = new Point(0x278, 4);
            this.dgl.LastPageButton.Name = "BtnLastPage";
            this.dgl.LastPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.dgl.LastPageButton.Radius = 0;
            this.dgl.LastPageButton.Size = new Size(0x2c, 0x18);
            this.dgl.LastPageButton.Text = "末页";
            this.dgl.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dgl.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.dgl.Location = new Point(7, 0x6f);
            this.dgl.Name = "dgl";
            this.dgl.NextPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.dgl.NextPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.NextPageButton.Cursor = Cursors.Hand;
            this.dgl.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.NextPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.dgl.NextPageButton.IsPureColor = true;
            this.dgl.NextPageButton.Location = new Point(0x242, 4);
            this.dgl.NextPageButton.Name = "BtnNextPage";
            this.dgl.NextPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.dgl.NextPageButton.Radius = 0;
            this.dgl.NextPageButton.Size = new Size(0x32, 0x18);
            this.dgl.NextPageButton.Text = "下一页";
            this.dgl.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.dgl.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.dgl.SelectedItem = null;
            this.dgl.Size = new Size(680, 0xeb);
            this.dgl.TabIndex = 1;
            this.dgl.Text = "dSkinGridList1";
            this.dgl.VScrollBar.AutoSize = false;
            this.dgl.VScrollBar.BitmapCache = true;
            this.dgl.VScrollBar.Fillet = true;
            this.dgl.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dgl.VScrollBar.LargeChange = 0x3e8;
            this.dgl.VScrollBar.Location = new Point(0x29b, 1);
            this.dgl.VScrollBar.Margin = new Padding(1);
            this.dgl.VScrollBar.Maximum = 0x2710;
            this.dgl.VScrollBar.Name = "";
            this.dgl.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.dgl.VScrollBar.Size = new Size(12, 170);
            this.dgl.VScrollBar.SmallChange = 500;
            this.dgl.VScrollBar.Visible = false;
            this.dSkinGroupBox1.BackColor = Color.Transparent;
            this.dSkinGroupBox1.BorderColor = Color.Silver;
            this.dSkinGroupBox1.Controls.Add(this.tb_filename);
            this.dSkinGroupBox1.Controls.Add(this.btn_select);
            this.dSkinGroupBox1.Location = new Point(7, 0x2f);
            this.dSkinGroupBox1.Name = "dSkinGroupBox1";
            this.dSkinGroupBox1.RightBottom = (Image)resources.GetObject("dSkinGroupBox1.RightBottom");
            this.dSkinGroupBox1.Size = new Size(680, 0x3a);
            this.dSkinGroupBox1.TabIndex = 0;
            this.dSkinGroupBox1.Text = "导入Excel文件";
            this.tb_filename.BitmapCache = false;
            this.tb_filename.Location = new Point(0x12, 0x18);
            this.tb_filename.Name = "tb_filename";
            this.tb_filename.Size = new Size(0x216, 0x15);
            this.tb_filename.TabIndex = 1;
            this.tb_filename.TransparencyKey = Color.Empty;
            this.tb_filename.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tb_filename.WaterText = "";
            this.tb_filename.WaterTextOffset = new Point(0, 0);
            this.btn_select.AdaptImage = true;
            this.btn_select.BaseColor = Color.FromArgb(0x85, 0xba, 0xe9);
            this.btn_select.ButtonBorderColor = Color.Gray;
            this.btn_select.ButtonBorderWidth = 1;
            this.btn_select.DialogResult = DialogResult.None;
            this.btn_select.HoverColor = Color.Empty;
            this.btn_select.HoverImage = null;
            this.btn_select.IsPureColor = false;
            this.btn_select.Location = new Point(0x241, 0x18);
            this.btn_select.Name = "btn_select";
            this.btn_select.NormalImage = null;
            this.btn_select.PressColor = Color.Empty;
            this.btn_select.PressedImage = null;
            this.btn_select.Radius = 10;
            this.btn_select.ShowButtonBorder = true;
            this.btn_select.Size = new Size(0x51, 0x15);
            this.btn_select.TabIndex = 0;
            this.btn_select.Text = "选择文件";
            this.btn_select.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_select.TextPadding = 0;
            this.btn_select.TextRenderingHint = TextRenderingHint.SystemDefault;
            this.btn_select.Click += new EventHandler(this.btn_select_Click);
            this.dSkinLabel1.Font = new Font("宋体", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.dSkinLabel1.ForeColor = Color.Silver;
            this.dSkinLabel1.Location = new Point(0x152, 0x61);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(0x56, 13);
            this.dSkinLabel1.TabIndex = 0x17;
            this.dSkinLabel1.Text = "格式: 2017-01-01";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BorderColor = Color.FromArgb(0, 0x99, 0xcb);
            base.BorderWidth = 5;
            base.CanResize = false;
            base.CaptionBackColors = new Color[] { Color.FromArgb(0, 0x99, 0xcb) };
            base.CaptionCenter = true;
            base.CaptionColor = Color.White;
            base.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold);
            base.CaptionHeight = 0x28;
            base.CaptionOffset = new Point(30, 5);
            base.CaptionShowMode = TextShowModes.Full;
            base.ClientSize = new Size(0x2b8, 0x26e);
            base.CloseBox.NormalColor = Color.White;
            base.Controls.Add(this.tb_info);
            base.Controls.Add(this.dSkinGroupBox4);
            base.Controls.Add(this.dSkinGroupBox2);
            base.Controls.Add(this.dgl);
            base.Controls.Add(this.dSkinGroupBox1);
            base.DoubleClickMaximized = false;
            base.DrawIcon = false;
            base.EnableAnimation = false;
            base.ForeColor = Color.Black;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_User_Import";
            base.Radius = 10;
            base.ShowIcon = false;
            this.Text = "导入会员";
            this.Load += new EventHandler(this.Form_drsp_Load);
            this.dSkinGroupBox4.ResumeLayout(false);
            this.dSkinGroupBox4.PerformLayout();
            this.cb_user_tag.InnerListBox.EndInit();
            this.dSkinGroupBox2.ResumeLayout(false);
            this.dSkinGroupBox2.PerformLayout();
            this.cbb_birthday.InnerListBox.EndInit();
            this.cbb_address.InnerListBox.EndInit();
            this.cbb_pass.InnerListBox.EndInit();
            this.cbb_name.InnerListBox.EndInit();
            this.cbb_jf.InnerListBox.EndInit();
            this.cbb_phone.InnerListBox.EndInit();
            this.cbb_ye.InnerListBox.EndInit();
            this.cbb_userid.InnerListBox.EndInit();
            this.dgl.EndInit();
            this.dSkinGroupBox1.ResumeLayout(false);
            this.dSkinGroupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Loads the member levels when the form opens, so the level combo box has a selection
        /// before any import.
        /// </summary>
        private void Form_drsp_Load(object sender, EventArgs e)
        {
            this.loadType();
        }

        private void import()
        {
            // An empty string makes logText clear the box. Each UI update from this thread is
            // queued through BeginInvoke.
            this.tb_info.BeginInvoke(new EventHandler(this.logText), new object[] { "", EventArgs.Empty });
            // The three required mappings are checked in order. The first missing one shows a
            // message and restores the button, and no rows are read.
            if (this.cbb_userid.Text == string.Empty)
            {
                ixvotra.tool.zTool.msg("请选择“会员卡号”对应列", false);
                this.btn_import.BeginInvoke(new EventHandler(this.setBtnName), new object[] { "导入", EventArgs.Empty });
            }
            else if (this.cbb_phone.Text == string.Empty)
            {
                ixvotra.tool.zTool.msg("请选择“电话号码”对应列", false);
                this.btn_import.BeginInvoke(new EventHandler(this.setBtnName), new object[] { "导入", EventArgs.Empty });
            }
            else if (this.cbb_name.Text == string.Empty)
            {
                ixvotra.tool.zTool.msg("请选择“会员姓名”对应列", false);
                this.btn_import.BeginInvoke(new EventHandler(this.setBtnName), new object[] { "导入", EventArgs.Empty });
            }
            else
            {
                this.btn_import.BeginInvoke(new EventHandler(this.setBtnName), new object[] { "正在导入", EventArgs.Empty });
                this.tb_info.BeginInvoke(new EventHandler(this.logText), new object[] { "开始导入数据...\r\n", EventArgs.Empty });
                // Each mapping is turned into a column index once, before the row loop.
                int useridColumn = this.getColumnId(this.cbb_userid.Text);
                int yeColumn = this.getColumnId(this.cbb_ye.Text);
                int phoneColumn = this.getColumnId(this.cbb_phone.Text);
                int jfColumn = this.getColumnId(this.cbb_jf.Text);
                int nameColumn = this.getColumnId(this.cbb_name.Text);
                int passColumn = this.getColumnId(this.cbb_pass.Text);
                int addressColumn = this.getColumnId(this.cbb_address.Text);
                int birthdayColumn = this.getColumnId(this.cbb_birthday.Text);
                // i is the zero-based row index of the DataTable and is the number shown in the
                // log.
                for (int i = 0; i < this.table.Rows.Count; i++)
                {
                    string userid = this.table.Rows[i][useridColumn].ToString().Trim();
                    string phone = this.table.Rows[i][phoneColumn].ToString().Trim();
                    string name = this.table.Rows[i][nameColumn].ToString().Trim();
                    // Built for every row, then replaced with an error line when a required value
                    // is empty.
                    string logLine = string.Concat(new object[] { "[", i, "]卡号:", userid, " | 姓名:", name, " | 电话:", phone, "\r\n" });
                    // A row is skipped if any of the three trimmed required values is empty.
                    if (((userid != string.Empty) && (name != string.Empty)) && (phone != string.Empty))
                    {
                        ixvotra.data.zUser user = new ixvotra.data.zUser();
                        user.Userid = userid;
                        user.Name = name;
                        user.Phone = phone;
                        if (this.cb_jf.Checked)
                        {
                            // getDouble keeps only digits and dots, so " 1,200.5分" becomes 1200.5.
                            user.Jf = this.getDouble(this.table.Rows[i][jfColumn].ToString().Trim());
                        }
                        if (this.cb_ye.Checked)
                        {
                            user.Ye = this.getDouble(this.table.Rows[i][yeColumn].ToString().Trim());
                        }
                        if (this.cb_pass.Checked)
                        {
                            user.Pass = this.table.Rows[i][passColumn].ToString().Trim();
                        }
                        if (this.cb_address.Checked)
                        {
                            user.Address = this.table.Rows[i][addressColumn].ToString().Trim();
                        }
                        if (this.cb_birthday.Checked)
                        {
                            try
                            {
                                // Accepts only the exact "yyyy-MM-dd" form shown by the hint
                                // label, such as "2017-01-01". Any other text is swallowed and
                                // Birthday is left unset for that row.
                                user.Birthday = DateTime.ParseExact(this.table.Rows[i][birthdayColumn].ToString().Trim(), "yyyy-MM-dd", CultureInfo.CurrentCulture).ToString("yyyy-MM-dd");
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // The selected member level is applied to every imported row.
                        user.Type = this.cb_user_tag.Text;
                        this.zSqlite.addUser(user);
                    }
                    else
                    {
                        logLine = "[" + i + "](卡号/姓名/电话)数据为空，无法导入!\r\n";
                    }
                    this.tb_info.BeginInvoke(new EventHandler(this.logText), new object[] { logLine, EventArgs.Empty });
                }
                this.tb_info.BeginInvoke(new EventHandler(this.logText), new object[] { "导入完成!", EventArgs.Empty });
                this.btn_import.BeginInvoke(new EventHandler(this.setBtnName), new object[] { "导入", EventArgs.Empty });
            }
        }

        /// <summary>
        /// Has the EventHandler signature so it can be queued with BeginInvoke and an object[] of
        /// two arguments. An empty string clears the box and any other text is appended.
        /// </summary>
        public void logText(object text, EventArgs e)
        {
            // text is assumed non-null here. Callers in this form always pass a string.
            if (text.ToString() == "")
            {
                this.tb_info.Text = "";
            }
            else
            {
                this.tb_info.AppendText(text.ToString());
            }
        }

        /// <summary>
        /// Builds one 21-pixel label per stored user type, then selects the first, so the level
        /// text used by import defaults to that type.
        /// </summary>
        private void loadType()
        {
            this.cb_user_tag.Items.Clear();
            Padding padding = new Padding(4, 4, 0, 0);
            DuiLabel item = new DuiLabel();
            foreach (uType type in new ixvotra.data.SqlHepler().getUserTypeList())
            {
                item = new DuiLabel();
                item.Height = 0x15;
                item.TextInnerPadding = padding;
                item.Text = type.Typename;
                this.cb_user_tag.Items.Add(item);
            }
            this.cb_user_tag.SelectedIndex = 0;
        }

        /// <summary>
        /// Drops every character except '0'-'9' and '.', so "-5" gives 5 and "¥3.50" gives 3.5. A
        /// value with no digits gives 0. Text that still fails to parse, such as "1.2.3", shows the
        /// stripped string in a message box and returns 0.
        /// </summary>
        private double getDouble(string text)
        {
            double result = 0.0;
            string digits = "";
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if ((ch >= '0') && (ch <= '9'))
                {
                    digits = digits + ch;
                }
                else if (ch == '.')
                {
                    digits = digits + ch;
                }
            }
            if (digits != "")
            {
                try
                {
                    result = double.Parse(digits);
                }
                catch (Exception)
                {
                    MessageBox.Show(digits);
                }
            }
            return result;
        }

        /// <summary>
        /// The trimmed caption "正在导入" disables the button, and any other caption enables it. The
        /// caption also becomes the button text.
        /// </summary>
        public void setBtnName(object caption, EventArgs e)
        {
            string text = caption.ToString().Trim();
            if (text == "正在导入")
            {
                this.btn_import.Enabled = false;
            }
            else
            {
                this.btn_import.Enabled = true;
            }
            this.btn_import.Text = text;
        }

        public delegate void logEventHandler(string str);
    }
}
