/*
 * Shows one member's profile in a three-tab window: basic details, a points history grid and a
 * stored-value history grid. The caller must set User before the form loads, because Load reads
 * user.Userid to fill both grids through SqlHepler. The recharge, edit and redeem buttons each
 * open a modal dialog with the same user object. After the dialog closes, each reloads the member
 * from the database by Userid and refreshes the labels and any grid that action affects. Clicking
 * a grid row typed 购物 opens a sales list filtered to that row's fifth cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using ixvotra.data;
using ixvotra.tool;
namespace ixvotra
{
	public class Form_User2 : MyForm
	{
		private System.ComponentModel.IContainer components = null;
		private DSkinLinearGradientBrush bh2;
		private DSkinLinearGradientBrush bh1;
		private DSkinTabControl tab;
		private DSkinTabPage tab_info;
		private DSkinPanel dSkinPanel5;
		private DSkinPanel dSkinPanel10;
		private DSkinTextBox tb_bz;
		private DSkinLabel dSkinLabel12;
		private DSkinPanel dSkinPanel9;
		private DSkinLabel lab_address;
		private DSkinLabel dSkinLabel10;
		private DSkinPanel dSkinPanel8;
		private DSkinLabel lab_birthday;
		private DSkinLabel dSkinLabel13;
		private DSkinPanel dSkinPanel7;
		private DSkinLabel lab_gdate;
		private DSkinLabel dSkinLabel8;
		private DSkinLabel lab_cdate;
		private DSkinLabel dSkinLabel11;
		private DSkinPanel dSkinPanel6;
		private DSkinLabel lab_zk;
		private DSkinLabel dSkinLabel9;
		private DSkinLabel lab_type;
		private DSkinLabel dSkinLabel7;
		private DSkinPanel dSkinPanel2;
		private DSkinButton btn_cz2;
		private DSkinButton btn_edit;
		private DSkinButton btn_sure;
		private DSkinPanel dSkinPanel1;
		private DSkinButton btn_dh;
		private DSkinLabel dSkinLabel5;
		private DSkinButton btn_cz;
		private DSkinPanel dSkinPanel4;
		private DSkinLabel lab_jf;
		private DSkinLabel dSkinLabel4;
		private DSkinPanel dSkinPanel3;
		private DSkinLabel lab_balance;
		private DSkinLabel lab_name;
		private DSkinLabel lab_phone;
		private DSkinLabel lab_userid;
		private DSkinLabel dSkinLabel3;
		private DSkinLabel dSkinLabel2;
		private DSkinLabel dSkinLabel1;
		private DSkinTabPage tab_jf;
		private DSkinTabPage tab_ye;
		private DSkinGridList gd_jf;
		private DSkinPanel panel_jf;
		private DSkinLabel lab_jf_info;
		private DSkinPanel dSkinPanel11;
		private DSkinLabel lab_ye_info;
		private DSkinGridList gd_ye;
		private DSkinCheckBox cb_gx1;
		private Label label1;
		/// <summary>
		/// Every database read in this form goes through this one instance.
		/// </summary>
		private SqlHepler zSqlite = new SqlHepler();
		/// <summary>
		/// Holds an empty zUser until the caller assigns User. After each edit, recharge or redeem
		/// dialog it is replaced by a fresh copy read from the database.
		/// </summary>
		private zUser user = new zUser();
		internal zUser User
		{
			get
			{
				return this.user;
			}
			set
			{
				this.user = value;
			}
		}
		public Form_User2()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Escape reaches this handler even when a child control has focus, because
		/// InitializeComponent sets KeyPreview to true.
		/// </summary>
		private void Form_User_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
		private void btn_sure_Click(object sender, EventArgs e)
		{
			this.sure();
		}
		private void sure()
		{
			base.Close();
		}
		/// <summary>
		/// The labels are filled first, then both grids are loaded with the same member id.
		/// </summary>
		private void Form_User_Load(object sender, EventArgs e)
		{
			this.refreshUser();
			this.loadJfRecord(this.user.Userid);
			this.loadYeRecord(this.user.Userid);
		}
		/// <summary>
		/// Jf and Ye are shown with two decimals, so a Ye of 12.5 becomes "¥ 12.50". Zk is shown
		/// with "%" appended, so 95 becomes "95%".
		/// </summary>
		private void refreshUser()
		{
			this.lab_name.Text = this.user.Name;
			this.lab_phone.Text = this.user.Phone;
			this.lab_userid.Text = this.user.Userid;
			this.lab_jf.Text = this.user.Jf.ToString("0.00");
			this.lab_balance.Text = "¥ " + this.user.Ye.ToString("0.00");
			this.lab_zk.Text = this.user.Zk + "%";
			this.lab_type.Text = this.user.Type;
			this.lab_gdate.Text = this.user.Gdate;
			this.lab_cdate.Text = this.user.Cdate;
			this.lab_birthday.Text = this.user.Birthday;
			this.lab_address.Text = this.user.Address;
			this.tb_bz.Text = this.user.Bz;
		}
		private void loadJfRecord(string userid)
		{
			// The columns are cleared before being rebuilt, so the reload after a redemption does
			// not stack a second set of columns. Each DataPropertyName binds a column to a zJfItem
			// property.
			this.gd_jf.Columns.Clear();
			DSkinGridListColumn column = new DSkinGridListColumn();
			column.Item.Text = "ID";
			column.Item.Width = 60;
			column.DataPropertyName = "Id";
			this.gd_jf.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "日期";
			column.Item.Width = 150;
			column.DataPropertyName = "Cdate";
			this.gd_jf.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "积分增减";
			column.Item.Width = 80;
			column.DataPropertyName = "Jf";
			this.gd_jf.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "原因";
			column.Item.Width = 60;
			column.DataPropertyName = "Type";
			this.gd_jf.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "备注";
			column.Item.Width = 200;
			column.DataPropertyName = "Bz";
			this.gd_jf.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "当前积分";
			column.Item.Width = 100;
			column.DataPropertyName = "Balance";
			this.gd_jf.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "收银员";
			column.Item.Width = 100;
			column.DataPropertyName = "Cashier";
			this.gd_jf.Columns.Add(column);
			List<zJfItem> jfRecord = this.zSqlite.getJfRecord(userid);
			// Paging is switched on only when there are more than 100 records.
			if (jfRecord.Count > 100)
			{
				this.gd_jf.EnablePage = true;
			}
			else
			{
				this.gd_jf.EnablePage = false;
			}
			this.gd_jf.DataSource = jfRecord;
			// The total adds every positive entry plus every 退货 entry of either sign. For +30, −10
			// (other type) and −5 (退货), the total is 25.
			double totalJf = 0.0;
			using (List<zJfItem>.Enumerator enumerator = jfRecord.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					zJfItem current = enumerator.Current;
					if (current.Jf > 0.0 || current.Type == "退货")
					{
						totalJf += current.Jf;
					}
				}
			}
			this.lab_jf_info.Text = "当前积分余额：" + this.user.Jf.ToString("0.00") + "      历史消费总积分：" + totalJf.ToString("0.00");
		}
		/// <summary>
		/// Builds the grid the same way as loadJfRecord, but its footer shows only the member's
		/// current Ye and sums nothing.
		/// </summary>
		private void loadYeRecord(string userid)
		{
			this.gd_ye.Columns.Clear();
			DSkinGridListColumn column = new DSkinGridListColumn();
			column.Item.Text = "ID";
			column.Item.Width = 60;
			column.DataPropertyName = "Id";
			this.gd_ye.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "日期";
			column.Item.Width = 150;
			column.DataPropertyName = "Cdate";
			this.gd_ye.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "余额增减";
			column.Item.Width = 80;
			column.DataPropertyName = "Money";
			this.gd_ye.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "原因";
			column.Item.Width = 60;
			column.DataPropertyName = "Type";
			this.gd_ye.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "订单号";
			column.Item.Width = 200;
			column.DataPropertyName = "Orderid";
			this.gd_ye.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "当前余额";
			column.Item.Width = 100;
			column.DataPropertyName = "Balance";
			this.gd_ye.Columns.Add(column);
			column = new DSkinGridListColumn();
			column.Item.Text = "收银员";
			column.Item.Width = 100;
			column.DataPropertyName = "Cashier";
			this.gd_ye.Columns.Add(column);
			List<zYeItem> yeRecord = this.zSqlite.getYeRecord(userid);
			if (yeRecord.Count > 100)
			{
				this.gd_ye.EnablePage = true;
			}
			else
			{
				this.gd_ye.EnablePage = false;
			}
			this.gd_ye.DataSource = yeRecord;
			this.lab_ye_info.Text = "储值余额：" + this.user.Ye.ToString("0.00");
		}
		/// <summary>
		/// ShowDialog blocks until the recharge dialog closes. The member is then re-read whatever
		/// the dialog's result, and only the stored-value grid is reloaded.
		/// </summary>
		private void btn_cz_Click(object sender, EventArgs e)
		{
			new Form_User_Recharge
			{
				User = this.user
			}.ShowDialog();
			this.user = this.zSqlite.getUser(this.user.Userid);
			this.refreshUser();
			this.loadYeRecord(this.user.Userid);
		}
		private void btn_cz2_Click(object sender, EventArgs e)
		{
			// Passes null sender and args, which btn_cz_Click never reads.
			this.btn_cz_Click(null, null);
		}
		/// <summary>
		/// After editing, only the labels are refreshed; neither grid is reloaded.
		/// </summary>
		private void btn_edit_Click(object sender, EventArgs e)
		{
			new Form_User_Edit
			{
				User = this.user
			}.ShowDialog();
			this.user = this.zSqlite.getUser(this.user.Userid);
			this.refreshUser();
		}
		private void btn_dh_Click(object sender, EventArgs e)
		{
			// Redemption is refused while points are zero or negative, so the dialog never opens
			// in that case.
			if (this.user.Jf <= 0.0)
			{
				zTool.msg("当前会员没有积分！", false);
				return;
			}
			new Form_User_Dh
			{
				User = this.user
			}.ShowDialog();
			this.user = this.zSqlite.getUser(this.user.Userid);
			this.refreshUser();
			this.loadJfRecord(this.user.Userid);
		}
		private void btn_ye_mx_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Opens the record dialog with the current member and refreshes nothing afterward.
		/// </summary>
		private void btn_jf_mx_Click(object sender, EventArgs e)
		{
			new Form_User_Record
			{
				User = this.user
			}.ShowDialog();
		}
		private void gd_jf_ItemClick(object sender, DSkinGridListMouseEventArgs e)
		{
			// Cell 4 here is the Bz column and cell 3 is Type, following the column order built in
			// loadJfRecord.
			string orderId = e.Item.Cells[4].Text;
			string type = e.Item.Cells[3].Text;
			if (orderId != "" && type == "购物")
			{
				new Form_Pos_SaleList
				{
					FindOrder = orderId
				}.ShowDialog();
			}
		}
		private void gd_ye_ItemClick(object sender, DSkinGridListMouseEventArgs e)
		{
			// In this grid, cell 4 is the Orderid column and cell 3 is Type, following
			// loadYeRecord's column order.
			string orderId = e.Item.Cells[4].Text;
			string type = e.Item.Cells[3].Text;
			if (orderId != "" && type == "购物")
			{
				new Form_Pos_SaleList
				{
					FindOrder = orderId
				}.ShowDialog();
			}
		}
		/// <summary>
		/// Disposes the designer container only when called with disposing true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds three tabs (info, points, balance), each docked to fill the tab control. Both
		/// grids use bh1 for column headers and bh2 for hover and pressed headers. Layout is
		/// suspended on every container while properties are set and resumed at the end.
		/// KeyPreview, Load and KeyDown are wired near the end of this method.
		/// </summary>
		private void InitializeComponent()
		{
			BlendColor blendColor = new BlendColor();
			BlendColor blendColor2 = new BlendColor();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form_User2));
			this.bh2 = new DSkinLinearGradientBrush();
			this.bh1 = new DSkinLinearGradientBrush();
			this.tab = new DSkinTabControl();
			this.tab_info = new DSkinTabPage();
			this.dSkinPanel5 = new DSkinPanel();
			this.dSkinPanel10 = new DSkinPanel();
			this.tb_bz = new DSkinTextBox();
			this.dSkinLabel12 = new DSkinLabel();
			this.dSkinPanel9 = new DSkinPanel();
			this.lab_address = new DSkinLabel();
			this.dSkinLabel10 = new DSkinLabel();
			this.dSkinPanel8 = new DSkinPanel();
			this.label1 = new Label();
			this.cb_gx1 = new DSkinCheckBox();
			this.lab_birthday = new DSkinLabel();
			this.dSkinLabel13 = new DSkinLabel();
			this.dSkinPanel7 = new DSkinPanel();
			this.lab_gdate = new DSkinLabel();
			this.dSkinLabel8 = new DSkinLabel();
			this.lab_cdate = new DSkinLabel();
			this.dSkinLabel11 = new DSkinLabel();
			this.dSkinPanel6 = new DSkinPanel();
			this.lab_zk = new DSkinLabel();
			this.dSkinLabel9 = new DSkinLabel();
			this.lab_type = new DSkinLabel();
			this.dSkinLabel7 = new DSkinLabel();
			this.dSkinPanel2 = new DSkinPanel();
			this.btn_cz2 = new DSkinButton();
			this.btn_edit = new DSkinButton();
			this.btn_sure = new DSkinButton();
			this.dSkinPanel1 = new DSkinPanel();
			this.btn_dh = new DSkinButton();
			this.dSkinLabel5 = new DSkinLabel();
			this.btn_cz = new DSkinButton();
			this.dSkinPanel4 = new DSkinPanel();
			this.lab_jf = new DSkinLabel();
			this.dSkinLabel4 = new DSkinLabel();
			this.dSkinPanel3 = new DSkinPanel();
			this.lab_balance = new DSkinLabel();
			this.lab_name = new DSkinLabel();
			this.lab_phone = new DSkinLabel();
			this.lab_userid = new DSkinLabel();
			this.dSkinLabel3 = new DSkinLabel();
			this.dSkinLabel2 = new DSkinLabel();
			this.dSkinLabel1 = new DSkinLabel();
			this.tab_jf = new DSkinTabPage();
			this.gd_jf = new DSkinGridList();
			this.panel_jf = new DSkinPanel();
			this.lab_jf_info = new DSkinLabel();
			this.tab_ye = new DSkinTabPage();
			this.gd_ye = new DSkinGridList();
			this.dSkinPanel11 = new DSkinPanel();
			this.lab_ye_info = new DSkinLabel();
			this.tab.SuspendLayout();
			this.tab_info.SuspendLayout();
			this.dSkinPanel5.SuspendLayout();
			this.dSkinPanel10.SuspendLayout();
			this.dSkinPanel9.SuspendLayout();
			this.dSkinPanel8.SuspendLayout();
			this.dSkinPanel7.SuspendLayout();
			this.dSkinPanel6.SuspendLayout();
			this.dSkinPanel2.SuspendLayout();
			this.dSkinPanel1.SuspendLayout();
			this.dSkinPanel4.SuspendLayout();
			this.dSkinPanel3.SuspendLayout();
			this.tab_jf.SuspendLayout();
			this.gd_jf.BeginInit();
			this.panel_jf.SuspendLayout();
			this.tab_ye.SuspendLayout();
			this.gd_ye.BeginInit();
			this.dSkinPanel11.SuspendLayout();
			base.SuspendLayout();
			blendColor.Color = Color.Transparent;
			blendColor.Position = 1f;
			this.bh2.Colors.AddRange(new BlendColor[]
			{
				blendColor
			});
			this.bh2.GammaCorrection = false;
			this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
			blendColor2.Color = Color.FromArgb(214, 232, 236);
			blendColor2.Position = 1f;
			this.bh1.Colors.AddRange(new BlendColor[]
			{
				blendColor2
			});
			this.bh1.GammaCorrection = false;
			this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
			this.tab.BitmapCache = false;
			this.tab.Controls.Add(this.tab_info);
			this.tab.Controls.Add(this.tab_jf);
			this.tab.Controls.Add(this.tab_ye);
			this.tab.Dock = DockStyle.Fill;
			this.tab.HoverBackColors = new Color[0];
			this.tab.ItemBackgroundImage = null;
			this.tab.ItemBackgroundImageHover = null;
			this.tab.ItemBackgroundImageSelected = null;
			this.tab.Location = new Point(4, 44);
			this.tab.Name = "tab";
			this.tab.NormalBackColors = new Color[]
			{
				Color.FromArgb(224, 224, 224)
			};
			this.tab.PageImagePosition = ePageImagePosition.Left;
			this.tab.SelectedBackColors = new Color[]
			{
				Color.FromArgb(100, 255, 255, 255)
			};
			this.tab.SelectedIndex = 0;
			this.tab.Size = new Size(762, 549);
			this.tab.SizeMode = TabSizeMode.Fixed;
			this.tab.TabIndex = 4;
			this.tab.UpdownBtnArrowNormalColor = Color.Black;
			this.tab.UpdownBtnArrowPressColor = Color.Gray;
			this.tab.UpdownBtnBackColor = Color.White;
			this.tab.UpdownBtnBorderColor = Color.Black;
			this.tab_info.BackColor = Color.Transparent;
			this.tab_info.Controls.Add(this.dSkinPanel5);
			this.tab_info.Controls.Add(this.dSkinPanel2);
			this.tab_info.Controls.Add(this.dSkinPanel1);
			this.tab_info.Dock = DockStyle.Fill;
			this.tab_info.Location = new Point(0, 22);
			this.tab_info.Name = "tab_info";
			this.tab_info.Size = new Size(762, 527);
			this.tab_info.TabIndex = 0;
			this.tab_info.TabItemImage = null;
			this.tab_info.Text = "基本信息";
			this.tab_info.Visible = false;
			this.dSkinPanel5.BackColor = Color.Transparent;
			this.dSkinPanel5.Controls.Add(this.dSkinPanel10);
			this.dSkinPanel5.Controls.Add(this.dSkinPanel9);
			this.dSkinPanel5.Controls.Add(this.dSkinPanel8);
			this.dSkinPanel5.Controls.Add(this.dSkinPanel7);
			this.dSkinPanel5.Controls.Add(this.dSkinPanel6);
			this.dSkinPanel5.Location = new Point(37, 161);
			this.dSkinPanel5.Name = "dSkinPanel5";
			this.dSkinPanel5.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel5.RightBottom");
			this.dSkinPanel5.Size = new Size(692, 265);
			this.dSkinPanel5.TabIndex = 5;
			this.dSkinPanel5.Text = "dSkinPanel5";
			this.dSkinPanel10.BackColor = Color.Transparent;
			this.dSkinPanel10.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel10.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel10.Borders.BottomWidth = 0;
			this.dSkinPanel10.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel10.Borders.LeftWidth = 0;
			this.dSkinPanel10.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel10.Borders.RightWidth = 0;
			this.dSkinPanel10.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel10.Borders.TopWidth = 0;
			this.dSkinPanel10.Controls.Add(this.tb_bz);
			this.dSkinPanel10.Controls.Add(this.dSkinLabel12);
			this.dSkinPanel10.Dock = DockStyle.Fill;
			this.dSkinPanel10.Location = new Point(0, 172);
			this.dSkinPanel10.Name = "dSkinPanel10";
			this.dSkinPanel10.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel10.RightBottom");
			this.dSkinPanel10.Size = new Size(692, 93);
			this.dSkinPanel10.TabIndex = 4;
			this.dSkinPanel10.Text = "dSkinPanel10";
			this.tb_bz.BitmapCache = false;
			this.tb_bz.BorderColor = Color.Transparent;
			this.tb_bz.FocusedBorderColor = Color.Transparent;
			this.tb_bz.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_bz.ForeColor = Color.Gray;
			this.tb_bz.HoverBorderColor = Color.Transparent;
			this.tb_bz.Location = new Point(125, 11);
			this.tb_bz.Multiline = true;
			this.tb_bz.Name = "tb_bz";
			this.tb_bz.Size = new Size(534, 66);
			this.tb_bz.TabIndex = 6;
			this.tb_bz.TabStop = false;
			this.tb_bz.TransparencyKey = Color.Empty;
			this.tb_bz.WaterFont = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_bz.WaterText = "";
			this.tb_bz.WaterTextOffset = new Point(0, 0);
			this.dSkinLabel12.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel12.ForeColor = Color.DimGray;
			this.dSkinLabel12.Location = new Point(21, 11);
			this.dSkinLabel12.Name = "dSkinLabel12";
			this.dSkinLabel12.Size = new Size(56, 25);
			this.dSkinLabel12.TabIndex = 5;
			this.dSkinLabel12.Text = "备注:";
			this.dSkinPanel9.BackColor = Color.Transparent;
			this.dSkinPanel9.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel9.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel9.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel9.Borders.LeftWidth = 0;
			this.dSkinPanel9.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel9.Borders.RightWidth = 0;
			this.dSkinPanel9.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel9.Borders.TopWidth = 0;
			this.dSkinPanel9.Controls.Add(this.lab_address);
			this.dSkinPanel9.Controls.Add(this.dSkinLabel10);
			this.dSkinPanel9.Dock = DockStyle.Top;
			this.dSkinPanel9.Location = new Point(0, 129);
			this.dSkinPanel9.Name = "dSkinPanel9";
			this.dSkinPanel9.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel9.RightBottom");
			this.dSkinPanel9.Size = new Size(692, 43);
			this.dSkinPanel9.TabIndex = 3;
			this.dSkinPanel9.Text = "dSkinPanel9";
			this.lab_address.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_address.ForeColor = Color.Gray;
			this.lab_address.Location = new Point(125, 11);
			this.lab_address.Name = "lab_address";
			this.lab_address.Size = new Size(26, 22);
			this.lab_address.TabIndex = 6;
			this.lab_address.Text = "--";
			this.dSkinLabel10.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel10.ForeColor = Color.DimGray;
			this.dSkinLabel10.Location = new Point(21, 11);
			this.dSkinLabel10.Name = "dSkinLabel10";
			this.dSkinLabel10.Size = new Size(95, 25);
			this.dSkinLabel10.TabIndex = 5;
			this.dSkinLabel10.Text = "联系地址:";
			this.dSkinPanel8.BackColor = Color.Transparent;
			this.dSkinPanel8.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel8.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel8.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel8.Borders.LeftWidth = 0;
			this.dSkinPanel8.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel8.Borders.RightWidth = 0;
			this.dSkinPanel8.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel8.Borders.TopWidth = 0;
			this.dSkinPanel8.Controls.Add(this.label1);
			this.dSkinPanel8.Controls.Add(this.cb_gx1);
			this.dSkinPanel8.Controls.Add(this.lab_birthday);
			this.dSkinPanel8.Controls.Add(this.dSkinLabel13);
			this.dSkinPanel8.Dock = DockStyle.Top;
			this.dSkinPanel8.Location = new Point(0, 86);
			this.dSkinPanel8.Name = "dSkinPanel8";
			this.dSkinPanel8.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel8.RightBottom");
			this.dSkinPanel8.Size = new Size(692, 43);
			this.dSkinPanel8.TabIndex = 2;
			this.dSkinPanel8.Text = "dSkinPanel8";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("宋体", 8f);
			this.label1.ForeColor = Color.Gray;
			this.label1.Location = new Point(454, 18);
			this.label1.Name = "label1";
			this.label1.Size = new Size(193, 11);
			this.label1.TabIndex = 15;
			this.label1.Text = "(现金结算时收取整数，小数存入余额)";
			this.label1.Visible = false;
			this.cb_gx1.CheckAlign = ContentAlignment.MiddleLeft;
			this.cb_gx1.Checked = true;
			this.cb_gx1.CheckFlagColor = Color.FromArgb(93, 151, 2);
			this.cb_gx1.CheckFlagColorDisabled = Color.Gray;
			this.cb_gx1.CheckRectBackColorDisabled = Color.Silver;
			this.cb_gx1.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
			this.cb_gx1.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
			this.cb_gx1.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
			this.cb_gx1.CheckRectColor = Color.DodgerBlue;
			this.cb_gx1.CheckRectColorDisabled = Color.Gray;
			this.cb_gx1.CheckRectWidth = 14;
			this.cb_gx1.CheckState = CheckState.Checked;
			this.cb_gx1.Font = new Font("宋体", 14.25f);
			this.cb_gx1.ForeColor = Color.DimGray;
			this.cb_gx1.InnerPaddingWidth = 2;
			this.cb_gx1.InnerRectInflate = 3;
			this.cb_gx1.Location = new Point(373, 9);
			this.cb_gx1.Name = "cb_gx1";
			this.cb_gx1.Size = new Size(87, 28);
			this.cb_gx1.SpaceBetweenCheckMarkAndText = 3;
			this.cb_gx1.TabIndex = 14;
			this.cb_gx1.Text = "零钱包";
			this.cb_gx1.TextColorDisabled = Color.Gray;
			this.cb_gx1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.cb_gx1.Visible = false;
			this.lab_birthday.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_birthday.ForeColor = Color.FromArgb(0, 153, 203);
			this.lab_birthday.Location = new Point(125, 11);
			this.lab_birthday.Name = "lab_birthday";
			this.lab_birthday.Size = new Size(26, 22);
			this.lab_birthday.TabIndex = 6;
			this.lab_birthday.Text = "--";
			this.dSkinLabel13.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel13.ForeColor = Color.DimGray;
			this.dSkinLabel13.Location = new Point(21, 11);
			this.dSkinLabel13.Name = "dSkinLabel13";
			this.dSkinLabel13.Size = new Size(95, 25);
			this.dSkinLabel13.TabIndex = 5;
			this.dSkinLabel13.Text = "会员生日:";
			this.dSkinPanel7.BackColor = Color.Transparent;
			this.dSkinPanel7.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel7.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel7.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel7.Borders.LeftWidth = 0;
			this.dSkinPanel7.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel7.Borders.RightWidth = 0;
			this.dSkinPanel7.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel7.Borders.TopWidth = 0;
			this.dSkinPanel7.Controls.Add(this.lab_gdate);
			this.dSkinPanel7.Controls.Add(this.dSkinLabel8);
			this.dSkinPanel7.Controls.Add(this.lab_cdate);
			this.dSkinPanel7.Controls.Add(this.dSkinLabel11);
			this.dSkinPanel7.Dock = DockStyle.Top;
			this.dSkinPanel7.Location = new Point(0, 43);
			this.dSkinPanel7.Name = "dSkinPanel7";
			this.dSkinPanel7.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel7.RightBottom");
			this.dSkinPanel7.Size = new Size(692, 43);
			this.dSkinPanel7.TabIndex = 1;
			this.dSkinPanel7.Text = "dSkinPanel7";
			this.lab_gdate.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_gdate.ForeColor = Color.Red;
			this.lab_gdate.Location = new Point(496, 11);
			this.lab_gdate.Name = "lab_gdate";
			this.lab_gdate.Size = new Size(26, 22);
			this.lab_gdate.TabIndex = 8;
			this.lab_gdate.Text = "--";
			this.dSkinLabel8.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel8.ForeColor = Color.DimGray;
			this.dSkinLabel8.Location = new Point(392, 11);
			this.dSkinLabel8.Name = "dSkinLabel8";
			this.dSkinLabel8.Size = new Size(95, 25);
			this.dSkinLabel8.TabIndex = 7;
			this.dSkinLabel8.Text = "到期日期:";
			this.lab_cdate.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_cdate.ForeColor = Color.Red;
			this.lab_cdate.Location = new Point(125, 11);
			this.lab_cdate.Name = "lab_cdate";
			this.lab_cdate.Size = new Size(26, 22);
			this.lab_cdate.TabIndex = 6;
			this.lab_cdate.Text = "--";
			this.dSkinLabel11.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel11.ForeColor = Color.DimGray;
			this.dSkinLabel11.Location = new Point(21, 11);
			this.dSkinLabel11.Name = "dSkinLabel11";
			this.dSkinLabel11.Size = new Size(95, 25);
			this.dSkinLabel11.TabIndex = 5;
			this.dSkinLabel11.Text = "开卡日期:";
			this.dSkinPanel6.BackColor = Color.Transparent;
			this.dSkinPanel6.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel6.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel6.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel6.Borders.LeftWidth = 0;
			this.dSkinPanel6.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel6.Borders.RightWidth = 0;
			this.dSkinPanel6.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel6.Controls.Add(this.lab_zk);
			this.dSkinPanel6.Controls.Add(this.dSkinLabel9);
			this.dSkinPanel6.Controls.Add(this.lab_type);
			this.dSkinPanel6.Controls.Add(this.dSkinLabel7);
			this.dSkinPanel6.Dock = DockStyle.Top;
			this.dSkinPanel6.Location = new Point(0, 0);
			this.dSkinPanel6.Name = "dSkinPanel6";
			this.dSkinPanel6.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel6.RightBottom");
			this.dSkinPanel6.Size = new Size(692, 43);
			this.dSkinPanel6.TabIndex = 0;
			this.dSkinPanel6.Text = "dSkinPanel6";
			this.lab_zk.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_zk.ForeColor = Color.Red;
			this.lab_zk.Location = new Point(496, 11);
			this.lab_zk.Name = "lab_zk";
			this.lab_zk.Size = new Size(46, 22);
			this.lab_zk.TabIndex = 8;
			this.lab_zk.Text = "100%";
			this.dSkinLabel9.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel9.ForeColor = Color.DimGray;
			this.dSkinLabel9.Location = new Point(392, 11);
			this.dSkinLabel9.Name = "dSkinLabel9";
			this.dSkinLabel9.Size = new Size(95, 25);
			this.dSkinLabel9.TabIndex = 7;
			this.dSkinLabel9.Text = "会员折扣:";
			this.lab_type.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_type.ForeColor = Color.Red;
			this.lab_type.Location = new Point(125, 11);
			this.lab_type.Name = "lab_type";
			this.lab_type.Size = new Size(85, 25);
			this.lab_type.TabIndex = 6;
			this.lab_type.Text = "普通会员";
			this.dSkinLabel7.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel7.ForeColor = Color.DimGray;
			this.dSkinLabel7.Location = new Point(21, 11);
			this.dSkinLabel7.Name = "dSkinLabel7";
			this.dSkinLabel7.Size = new Size(95, 25);
			this.dSkinLabel7.TabIndex = 5;
			this.dSkinLabel7.Text = "会员等级:";
			this.dSkinPanel2.BackColor = Color.WhiteSmoke;
			this.dSkinPanel2.Borders.AllWidth = 0;
			this.dSkinPanel2.Borders.BottomWidth = 0;
			this.dSkinPanel2.Borders.LeftWidth = 0;
			this.dSkinPanel2.Borders.RightWidth = 0;
			this.dSkinPanel2.Borders.TopColor = Color.Silver;
			this.dSkinPanel2.Borders.TopWidth = 0;
			this.dSkinPanel2.Controls.Add(this.btn_cz2);
			this.dSkinPanel2.Controls.Add(this.btn_edit);
			this.dSkinPanel2.Controls.Add(this.btn_sure);
			this.dSkinPanel2.Dock = DockStyle.Bottom;
			this.dSkinPanel2.Location = new Point(0, 453);
			this.dSkinPanel2.Name = "dSkinPanel2";
			this.dSkinPanel2.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel2.RightBottom");
			this.dSkinPanel2.Size = new Size(762, 74);
			this.dSkinPanel2.TabIndex = 4;
			this.dSkinPanel2.Text = "dSkinPanel2";
			this.btn_cz2.AdaptImage = true;
			this.btn_cz2.BaseColor = Color.FromArgb(0, 153, 203);
			this.btn_cz2.ButtonBorderColor = Color.FromArgb(0, 153, 203);
			this.btn_cz2.ButtonBorderWidth = 1;
			this.btn_cz2.DialogResult = DialogResult.None;
			this.btn_cz2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_cz2.ForeColor = Color.White;
			this.btn_cz2.HoverColor = Color.Empty;
			this.btn_cz2.HoverImage = null;
			this.btn_cz2.IsPureColor = true;
			this.btn_cz2.Location = new Point(151, 17);
			this.btn_cz2.Name = "btn_cz2";
			this.btn_cz2.NormalImage = null;
			this.btn_cz2.PressColor = Color.Empty;
			this.btn_cz2.PressedImage = null;
			this.btn_cz2.Radius = 3;
			this.btn_cz2.ShowButtonBorder = true;
			this.btn_cz2.Size = new Size(120, 35);
			this.btn_cz2.TabIndex = 11;
			this.btn_cz2.TabStop = false;
			this.btn_cz2.Text = "充值";
			this.btn_cz2.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_cz2.TextPadding = 0;
			this.btn_cz2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.btn_cz2.Click += new EventHandler(this.btn_cz2_Click);
			this.btn_edit.AdaptImage = true;
			this.btn_edit.BaseColor = Color.FromArgb(166, 159, 135);
			this.btn_edit.ButtonBorderColor = Color.FromArgb(166, 159, 135);
			this.btn_edit.ButtonBorderWidth = 1;
			this.btn_edit.DialogResult = DialogResult.None;
			this.btn_edit.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_edit.ForeColor = Color.White;
			this.btn_edit.HoverColor = Color.Empty;
			this.btn_edit.HoverImage = null;
			this.btn_edit.IsPureColor = true;
			this.btn_edit.Location = new Point(25, 17);
			this.btn_edit.Name = "btn_edit";
			this.btn_edit.NormalImage = null;
			this.btn_edit.PressColor = Color.Empty;
			this.btn_edit.PressedImage = null;
			this.btn_edit.Radius = 3;
			this.btn_edit.ShowButtonBorder = true;
			this.btn_edit.Size = new Size(120, 35);
			this.btn_edit.TabIndex = 10;
			this.btn_edit.TabStop = false;
			this.btn_edit.Text = "编辑";
			this.btn_edit.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_edit.TextPadding = 0;
			this.btn_edit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
			this.btn_sure.AdaptImage = true;
			this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
			this.btn_sure.ButtonBorderWidth = 1;
			this.btn_sure.DialogResult = DialogResult.Cancel;
			this.btn_sure.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_sure.ForeColor = Color.White;
			this.btn_sure.HoverColor = Color.Empty;
			this.btn_sure.HoverImage = null;
			this.btn_sure.IsPureColor = true;
			this.btn_sure.Location = new Point(614, 17);
			this.btn_sure.Name = "btn_sure";
			this.btn_sure.NormalImage = null;
			this.btn_sure.PressColor = Color.Empty;
			this.btn_sure.PressedImage = null;
			this.btn_sure.Radius = 3;
			this.btn_sure.ShowButtonBorder = true;
			this.btn_sure.Size = new Size(120, 35);
			this.btn_sure.TabIndex = 9;
			this.btn_sure.TabStop = false;
			this.btn_sure.Text = "确定";
			this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_sure.TextPadding = 0;
			this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.btn_sure.Click += new EventHandler(this.btn_sure_Click);
			this.dSkinPanel1.BackColor = Color.Transparent;
			this.dSkinPanel1.Controls.Add(this.btn_dh);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
			this.dSkinPanel1.Controls.Add(this.btn_cz);
			this.dSkinPanel1.Controls.Add(this.dSkinPanel4);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel4);
			this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
			this.dSkinPanel1.Controls.Add(this.lab_name);
			this.dSkinPanel1.Controls.Add(this.lab_phone);
			this.dSkinPanel1.Controls.Add(this.lab_userid);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel2);
			this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
			this.dSkinPanel1.Dock = DockStyle.Top;
			this.dSkinPanel1.Location = new Point(0, 0);
			this.dSkinPanel1.Name = "dSkinPanel1";
			this.dSkinPanel1.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel1.RightBottom");
			this.dSkinPanel1.Size = new Size(762, 144);
			this.dSkinPanel1.TabIndex = 3;
			this.dSkinPanel1.Text = "dSkinPanel1";
			this.btn_dh.AdaptImage = true;
			this.btn_dh.BaseColor = Color.Transparent;
			this.btn_dh.ButtonBorderColor = Color.FromArgb(166, 159, 135);
			this.btn_dh.ButtonBorderWidth = 1;
			this.btn_dh.DialogResult = DialogResult.None;
			this.btn_dh.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_dh.ForeColor = Color.FromArgb(166, 159, 135);
			this.btn_dh.HoverColor = Color.WhiteSmoke;
			this.btn_dh.HoverImage = null;
			this.btn_dh.IsPureColor = true;
			this.btn_dh.Location = new Point(623, 92);
			this.btn_dh.Name = "btn_dh";
			this.btn_dh.NormalImage = null;
			this.btn_dh.PressColor = Color.Empty;
			this.btn_dh.PressedImage = null;
			this.btn_dh.Radius = 3;
			this.btn_dh.ShowButtonBorder = true;
			this.btn_dh.Size = new Size(62, 28);
			this.btn_dh.TabIndex = 14;
			this.btn_dh.TabStop = false;
			this.btn_dh.Text = "兑换";
			this.btn_dh.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_dh.TextPadding = 0;
			this.btn_dh.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.btn_dh.Click += new EventHandler(this.btn_dh_Click);
			this.dSkinLabel5.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel5.ForeColor = Color.DimGray;
			this.dSkinLabel5.Location = new Point(631, 18);
			this.dSkinLabel5.Name = "dSkinLabel5";
			this.dSkinLabel5.Size = new Size(46, 25);
			this.dSkinLabel5.TabIndex = 13;
			this.dSkinLabel5.Text = "积分";
			this.btn_cz.AdaptImage = true;
			this.btn_cz.BaseColor = Color.Transparent;
			this.btn_cz.ButtonBorderColor = Color.FromArgb(166, 159, 135);
			this.btn_cz.ButtonBorderWidth = 1;
			this.btn_cz.DialogResult = DialogResult.None;
			this.btn_cz.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_cz.ForeColor = Color.FromArgb(166, 159, 135);
			this.btn_cz.HoverColor = Color.WhiteSmoke;
			this.btn_cz.HoverImage = null;
			this.btn_cz.IsPureColor = true;
			this.btn_cz.Location = new Point(475, 92);
			this.btn_cz.Name = "btn_cz";
			this.btn_cz.NormalImage = null;
			this.btn_cz.PressColor = Color.Transparent;
			this.btn_cz.PressedImage = null;
			this.btn_cz.Radius = 3;
			this.btn_cz.ShowButtonBorder = true;
			this.btn_cz.Size = new Size(62, 28);
			this.btn_cz.TabIndex = 11;
			this.btn_cz.TabStop = false;
			this.btn_cz.Text = "充值";
			this.btn_cz.TextAlign = ContentAlignment.MiddleCenter;
			this.btn_cz.TextPadding = 0;
			this.btn_cz.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.btn_cz.Click += new EventHandler(this.btn_cz_Click);
			this.dSkinPanel4.BackColor = Color.Transparent;
			this.dSkinPanel4.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel4.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel4.Borders.BottomWidth = 0;
			this.dSkinPanel4.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel4.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel4.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel4.Borders.TopWidth = 0;
			this.dSkinPanel4.Controls.Add(this.lab_jf);
			this.dSkinPanel4.Location = new Point(580, 40);
			this.dSkinPanel4.Name = "dSkinPanel4";
			this.dSkinPanel4.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel4.RightBottom");
			this.dSkinPanel4.Size = new Size(149, 55);
			this.dSkinPanel4.TabIndex = 12;
			this.dSkinPanel4.Text = "dSkinPanel4";
			this.lab_jf.AutoSize = false;
			this.lab_jf.Dock = DockStyle.Fill;
			this.lab_jf.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_jf.ForeColor = Color.Red;
			this.lab_jf.Location = new Point(0, 0);
			this.lab_jf.Name = "lab_jf";
			this.lab_jf.Size = new Size(149, 55);
			this.lab_jf.TabIndex = 8;
			this.lab_jf.Text = "0";
			this.lab_jf.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinLabel4.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel4.ForeColor = Color.DimGray;
			this.dSkinLabel4.Location = new Point(483, 18);
			this.dSkinLabel4.Name = "dSkinLabel4";
			this.dSkinLabel4.Size = new Size(46, 25);
			this.dSkinLabel4.TabIndex = 8;
			this.dSkinLabel4.Text = "余额";
			this.dSkinPanel3.BackColor = Color.Transparent;
			this.dSkinPanel3.Borders.AllColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel3.Borders.BottomColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel3.Borders.BottomWidth = 0;
			this.dSkinPanel3.Borders.LeftColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel3.Borders.RightColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel3.Borders.TopColor = Color.FromArgb(232, 232, 232);
			this.dSkinPanel3.Borders.TopWidth = 0;
			this.dSkinPanel3.Controls.Add(this.lab_balance);
			this.dSkinPanel3.Location = new Point(432, 40);
			this.dSkinPanel3.Name = "dSkinPanel3";
			this.dSkinPanel3.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel3.RightBottom");
			this.dSkinPanel3.Size = new Size(149, 55);
			this.dSkinPanel3.TabIndex = 7;
			this.dSkinPanel3.Text = "dSkinPanel3";
			this.lab_balance.AutoSize = false;
			this.lab_balance.Dock = DockStyle.Fill;
			this.lab_balance.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_balance.ForeColor = Color.Red;
			this.lab_balance.Location = new Point(0, 0);
			this.lab_balance.Name = "lab_balance";
			this.lab_balance.Size = new Size(149, 55);
			this.lab_balance.TabIndex = 8;
			this.lab_balance.Text = "¥ 0.00";
			this.lab_balance.TextAlign = ContentAlignment.MiddleCenter;
			this.lab_name.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_name.ForeColor = Color.FromArgb(0, 153, 203);
			this.lab_name.Location = new Point(99, 58);
			this.lab_name.Name = "lab_name";
			this.lab_name.Size = new Size(46, 25);
			this.lab_name.TabIndex = 5;
			this.lab_name.Text = "无名";
			this.lab_phone.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_phone.ForeColor = Color.FromArgb(0, 153, 203);
			this.lab_phone.Location = new Point(99, 95);
			this.lab_phone.Name = "lab_phone";
			this.lab_phone.Size = new Size(115, 22);
			this.lab_phone.TabIndex = 4;
			this.lab_phone.Text = "18888888888";
			this.lab_userid.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lab_userid.ForeColor = Color.FromArgb(0, 153, 203);
			this.lab_userid.Location = new Point(99, 21);
			this.lab_userid.Name = "lab_userid";
			this.lab_userid.Size = new Size(66, 22);
			this.lab_userid.TabIndex = 3;
			this.lab_userid.Text = "123456";
			this.dSkinLabel3.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel3.Location = new Point(37, 95);
			this.dSkinLabel3.Name = "dSkinLabel3";
			this.dSkinLabel3.Size = new Size(56, 25);
			this.dSkinLabel3.TabIndex = 2;
			this.dSkinLabel3.Text = "电话:";
			this.dSkinLabel2.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel2.Location = new Point(37, 58);
			this.dSkinLabel2.Name = "dSkinLabel2";
			this.dSkinLabel2.Size = new Size(56, 25);
			this.dSkinLabel2.TabIndex = 1;
			this.dSkinLabel2.Text = "姓名:";
			this.dSkinLabel1.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dSkinLabel1.Location = new Point(37, 21);
			this.dSkinLabel1.Name = "dSkinLabel1";
			this.dSkinLabel1.Size = new Size(56, 25);
			this.dSkinLabel1.TabIndex = 0;
			this.dSkinLabel1.Text = "卡号:";
			this.tab_jf.BackColor = Color.Transparent;
			this.tab_jf.Controls.Add(this.gd_jf);
			this.tab_jf.Controls.Add(this.panel_jf);
			this.tab_jf.Dock = DockStyle.Fill;
			this.tab_jf.Location = new Point(0, 22);
			this.tab_jf.Name = "tab_jf";
			this.tab_jf.Padding = new Padding(0, 3, 0, 0);
			this.tab_jf.Size = new Size(762, 527);
			this.tab_jf.TabIndex = 1;
			this.tab_jf.TabItemImage = null;
			this.tab_jf.Text = "积分记录";
			this.tab_jf.Visible = false;
			this.gd_jf.BackColor = Color.FromArgb(255, 252, 245);
			this.gd_jf.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_jf.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.BackPageButton.Cursor = Cursors.Hand;
			this.gd_jf.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.BackPageButton.IsPureColor = true;
			this.gd_jf.BackPageButton.Location = new Point(606, 4);
			this.gd_jf.BackPageButton.Name = "BtnBackPage";
			this.gd_jf.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_jf.BackPageButton.Radius = 0;
			this.gd_jf.BackPageButton.Size = new Size(50, 24);
			this.gd_jf.BackPageButton.Text = "上一页";
			this.gd_jf.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_jf.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_jf.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.gd_jf.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.gd_jf.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.gd_jf.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.gd_jf.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.gd_jf.ColumnHeaderBrush = this.bh1;
			this.gd_jf.ColumnHeaderHoverBrush = this.bh2;
			this.gd_jf.ColumnHeaderPressBrush = this.bh2;
			this.gd_jf.ColumnHeight = 40;
			this.gd_jf.Dock = DockStyle.Fill;
			this.gd_jf.DoubleItemsBackColor = Color.FromArgb(251, 248, 243);
			this.gd_jf.EnabledOrder = false;
			this.gd_jf.EnablePage = false;
			this.gd_jf.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_jf.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.FirstPageButton.Cursor = Cursors.Hand;
			this.gd_jf.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.FirstPageButton.IsPureColor = true;
			this.gd_jf.FirstPageButton.Location = new Point(558, 4);
			this.gd_jf.FirstPageButton.Name = "BtnFistPage";
			this.gd_jf.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_jf.FirstPageButton.Radius = 0;
			this.gd_jf.FirstPageButton.Size = new Size(44, 24);
			this.gd_jf.FirstPageButton.Text = "首页";
			this.gd_jf.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_jf.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_jf.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_jf.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
			this.gd_jf.GoPageButton.Cursor = Cursors.Hand;
			this.gd_jf.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.GoPageButton.IsPureColor = true;
			this.gd_jf.GoPageButton.Location = new Point(290, 4);
			this.gd_jf.GoPageButton.Name = "BtnGoPage";
			this.gd_jf.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_jf.GoPageButton.Radius = 0;
			this.gd_jf.GoPageButton.Size = new Size(44, 24);
			this.gd_jf.GoPageButton.Text = "跳转";
			this.gd_jf.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_jf.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_jf.GridLineColor = Color.FromArgb(180, 211, 216);
			this.gd_jf.HeaderFont = new Font("微软雅黑", 9f);
			this.gd_jf.HeaderForeColor = Color.FromArgb(0, 153, 203);
			this.gd_jf.HScrollBar.AutoSize = false;
			this.gd_jf.HScrollBar.Fillet = true;
			this.gd_jf.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.HScrollBar.Location = new Point(0, 523);
			this.gd_jf.HScrollBar.Maximum = 17;
			this.gd_jf.HScrollBar.Name = "";
			this.gd_jf.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.gd_jf.HScrollBar.ScrollBarLenght = 728;
			this.gd_jf.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_jf.HScrollBar.Size = new Size(762, 12);
			this.gd_jf.HScrollBar.Visible = false;
			this.gd_jf.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_jf.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.LastPageButton.Cursor = Cursors.Hand;
			this.gd_jf.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.LastPageButton.IsPureColor = true;
			this.gd_jf.LastPageButton.Location = new Point(714, 4);
			this.gd_jf.LastPageButton.Name = "BtnLastPage";
			this.gd_jf.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_jf.LastPageButton.Radius = 0;
			this.gd_jf.LastPageButton.Size = new Size(44, 24);
			this.gd_jf.LastPageButton.Text = "末页";
			this.gd_jf.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_jf.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_jf.Location = new Point(0, 3);
			this.gd_jf.Name = "gd_jf";
			this.gd_jf.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_jf.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.NextPageButton.Cursor = Cursors.Hand;
			this.gd_jf.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_jf.NextPageButton.IsPureColor = true;
			this.gd_jf.NextPageButton.Location = new Point(660, 4);
			this.gd_jf.NextPageButton.Name = "BtnNextPage";
			this.gd_jf.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_jf.NextPageButton.Radius = 0;
			this.gd_jf.NextPageButton.Size = new Size(50, 24);
			this.gd_jf.NextPageButton.Text = "下一页";
			this.gd_jf.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_jf.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_jf.RowHeight = 40;
			this.gd_jf.SelectedItem = null;
			this.gd_jf.Size = new Size(762, 450);
			this.gd_jf.TabIndex = 19;
			this.gd_jf.TabStop = false;
			this.gd_jf.Text = "dSkinGridList1";
			this.gd_jf.VScrollBar.AutoSize = false;
			this.gd_jf.VScrollBar.BitmapCache = true;
			this.gd_jf.VScrollBar.Fillet = true;
			this.gd_jf.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_jf.VScrollBar.LargeChange = 1000;
			this.gd_jf.VScrollBar.Location = new Point(749, 1);
			this.gd_jf.VScrollBar.Margin = new Padding(1);
			this.gd_jf.VScrollBar.Maximum = 10000;
			this.gd_jf.VScrollBar.Name = "";
			this.gd_jf.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_jf.VScrollBar.Size = new Size(12, 407);
			this.gd_jf.VScrollBar.SmallChange = 500;
			this.gd_jf.VScrollBar.Visible = false;
			this.gd_jf.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_jf_ItemClick);
			this.panel_jf.BackColor = Color.FromArgb(255, 252, 245);
			this.panel_jf.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.panel_jf.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.panel_jf.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.panel_jf.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.panel_jf.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.panel_jf.BorderStyle = BorderStyle.FixedSingle;
			this.panel_jf.Controls.Add(this.lab_jf_info);
			this.panel_jf.Dock = DockStyle.Bottom;
			this.panel_jf.Location = new Point(0, 453);
			this.panel_jf.Name = "panel_jf";
			this.panel_jf.RightBottom = (Image)componentResourceManager.GetObject("panel_jf.RightBottom");
			this.panel_jf.Size = new Size(762, 74);
			this.panel_jf.TabIndex = 18;
			this.panel_jf.Text = "jj";
			this.lab_jf_info.AutoSize = false;
			this.lab_jf_info.Dock = DockStyle.Fill;
			this.lab_jf_info.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lab_jf_info.ForeColor = Color.FromArgb(0, 152, 203);
			this.lab_jf_info.Location = new Point(0, 0);
			this.lab_jf_info.Name = "lab_jf_info";
			this.lab_jf_info.Size = new Size(760, 72);
			this.lab_jf_info.TabIndex = 1;
			this.lab_jf_info.Text = "当前积分：0元";
			this.lab_jf_info.TextAlign = ContentAlignment.MiddleLeft;
			this.lab_jf_info.TextInnerPadding = new Padding(45, 0, 0, 0);
			this.tab_ye.BackColor = Color.Transparent;
			this.tab_ye.Controls.Add(this.gd_ye);
			this.tab_ye.Controls.Add(this.dSkinPanel11);
			this.tab_ye.Dock = DockStyle.Fill;
			this.tab_ye.Location = new Point(0, 22);
			this.tab_ye.Name = "tab_ye";
			this.tab_ye.Padding = new Padding(0, 3, 0, 0);
			this.tab_ye.Size = new Size(762, 527);
			this.tab_ye.TabIndex = 2;
			this.tab_ye.TabItemImage = null;
			this.tab_ye.Text = "余额记录";
			this.tab_ye.Visible = false;
			this.gd_ye.BackColor = Color.FromArgb(255, 252, 245);
			this.gd_ye.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_ye.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.BackPageButton.Cursor = Cursors.Hand;
			this.gd_ye.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.BackPageButton.IsPureColor = true;
			this.gd_ye.BackPageButton.Location = new Point(606, 4);
			this.gd_ye.BackPageButton.Name = "BtnBackPage";
			this.gd_ye.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_ye.BackPageButton.Radius = 0;
			this.gd_ye.BackPageButton.Size = new Size(50, 24);
			this.gd_ye.BackPageButton.Text = "上一页";
			this.gd_ye.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_ye.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_ye.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.gd_ye.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.gd_ye.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.gd_ye.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.gd_ye.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.gd_ye.ColumnHeaderBrush = this.bh1;
			this.gd_ye.ColumnHeaderHoverBrush = this.bh2;
			this.gd_ye.ColumnHeaderPressBrush = this.bh2;
			this.gd_ye.ColumnHeight = 40;
			this.gd_ye.Dock = DockStyle.Fill;
			this.gd_ye.DoubleItemsBackColor = Color.FromArgb(251, 248, 243);
			this.gd_ye.EnabledOrder = false;
			this.gd_ye.EnablePage = false;
			this.gd_ye.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_ye.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.FirstPageButton.Cursor = Cursors.Hand;
			this.gd_ye.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.FirstPageButton.IsPureColor = true;
			this.gd_ye.FirstPageButton.Location = new Point(558, 4);
			this.gd_ye.FirstPageButton.Name = "BtnFistPage";
			this.gd_ye.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_ye.FirstPageButton.Radius = 0;
			this.gd_ye.FirstPageButton.Size = new Size(44, 24);
			this.gd_ye.FirstPageButton.Text = "首页";
			this.gd_ye.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_ye.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_ye.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_ye.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
			this.gd_ye.GoPageButton.Cursor = Cursors.Hand;
			this.gd_ye.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.GoPageButton.IsPureColor = true;
			this.gd_ye.GoPageButton.Location = new Point(290, 4);
			this.gd_ye.GoPageButton.Name = "BtnGoPage";
			this.gd_ye.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_ye.GoPageButton.Radius = 0;
			this.gd_ye.GoPageButton.Size = new Size(44, 24);
			this.gd_ye.GoPageButton.Text = "跳转";
			this.gd_ye.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_ye.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_ye.GridLineColor = Color.FromArgb(180, 211, 216);
			this.gd_ye.HeaderFont = new Font("微软雅黑", 9f);
			this.gd_ye.HeaderForeColor = Color.FromArgb(0, 153, 203);
			this.gd_ye.HScrollBar.AutoSize = false;
			this.gd_ye.HScrollBar.Fillet = true;
			this.gd_ye.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.HScrollBar.Location = new Point(0, 523);
			this.gd_ye.HScrollBar.Maximum = 17;
			this.gd_ye.HScrollBar.Name = "";
			this.gd_ye.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.gd_ye.HScrollBar.ScrollBarLenght = 728;
			this.gd_ye.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_ye.HScrollBar.Size = new Size(762, 12);
			this.gd_ye.HScrollBar.Visible = false;
			this.gd_ye.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_ye.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.LastPageButton.Cursor = Cursors.Hand;
			this.gd_ye.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.LastPageButton.IsPureColor = true;
			this.gd_ye.LastPageButton.Location = new Point(714, 4);
			this.gd_ye.LastPageButton.Name = "BtnLastPage";
			this.gd_ye.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_ye.LastPageButton.Radius = 0;
			this.gd_ye.LastPageButton.Size = new Size(44, 24);
			this.gd_ye.LastPageButton.Text = "末页";
			this.gd_ye.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_ye.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_ye.Location = new Point(0, 3);
			this.gd_ye.Name = "gd_ye";
			this.gd_ye.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
			this.gd_ye.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.NextPageButton.Cursor = Cursors.Hand;
			this.gd_ye.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
			this.gd_ye.NextPageButton.IsPureColor = true;
			this.gd_ye.NextPageButton.Location = new Point(660, 4);
			this.gd_ye.NextPageButton.Name = "BtnNextPage";
			this.gd_ye.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
			this.gd_ye.NextPageButton.Radius = 0;
			this.gd_ye.NextPageButton.Size = new Size(50, 24);
			this.gd_ye.NextPageButton.Text = "下一页";
			this.gd_ye.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
			this.gd_ye.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.gd_ye.RowHeight = 40;
			this.gd_ye.SelectedItem = null;
			this.gd_ye.Size = new Size(762, 450);
			this.gd_ye.TabIndex = 20;
			this.gd_ye.TabStop = false;
			this.gd_ye.Text = "dSkinGridList1";
			this.gd_ye.VScrollBar.AutoSize = false;
			this.gd_ye.VScrollBar.BitmapCache = true;
			this.gd_ye.VScrollBar.Fillet = true;
			this.gd_ye.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.gd_ye.VScrollBar.LargeChange = 1000;
			this.gd_ye.VScrollBar.Location = new Point(749, 1);
			this.gd_ye.VScrollBar.Margin = new Padding(1);
			this.gd_ye.VScrollBar.Maximum = 10000;
			this.gd_ye.VScrollBar.Name = "";
			this.gd_ye.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
			this.gd_ye.VScrollBar.Size = new Size(12, 407);
			this.gd_ye.VScrollBar.SmallChange = 500;
			this.gd_ye.VScrollBar.Visible = false;
			this.gd_ye.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ye_ItemClick);
			this.dSkinPanel11.BackColor = Color.FromArgb(255, 252, 245);
			this.dSkinPanel11.Borders.AllColor = Color.FromArgb(180, 211, 216);
			this.dSkinPanel11.Borders.BottomColor = Color.FromArgb(180, 211, 216);
			this.dSkinPanel11.Borders.LeftColor = Color.FromArgb(180, 211, 216);
			this.dSkinPanel11.Borders.RightColor = Color.FromArgb(180, 211, 216);
			this.dSkinPanel11.Borders.TopColor = Color.FromArgb(180, 211, 216);
			this.dSkinPanel11.BorderStyle = BorderStyle.FixedSingle;
			this.dSkinPanel11.Controls.Add(this.lab_ye_info);
			this.dSkinPanel11.Dock = DockStyle.Bottom;
			this.dSkinPanel11.Location = new Point(0, 453);
			this.dSkinPanel11.Name = "dSkinPanel11";
			this.dSkinPanel11.RightBottom = (Image)componentResourceManager.GetObject("dSkinPanel11.RightBottom");
			this.dSkinPanel11.Size = new Size(762, 74);
			this.dSkinPanel11.TabIndex = 19;
			this.dSkinPanel11.Text = "jj";
			this.lab_ye_info.AutoSize = false;
			this.lab_ye_info.Dock = DockStyle.Fill;
			this.lab_ye_info.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lab_ye_info.ForeColor = Color.FromArgb(0, 152, 203);
			this.lab_ye_info.Location = new Point(0, 0);
			this.lab_ye_info.Name = "lab_ye_info";
			this.lab_ye_info.Size = new Size(760, 72);
			this.lab_ye_info.TabIndex = 1;
			this.lab_ye_info.Text = "储值余额：0元";
			this.lab_ye_info.TextAlign = ContentAlignment.MiddleLeft;
			this.lab_ye_info.TextInnerPadding = new Padding(45, 0, 0, 0);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.BorderColor = Color.FromArgb(0, 153, 203);
			this.BorderWidth = 5;
			this.CanResize = false;
			this.CaptionBackColors = new Color[]
			{
				Color.FromArgb(0, 153, 203)
			};
			this.CaptionCenter = true;
			this.CaptionColor = Color.White;
			this.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold);
			this.CaptionHeight = 40;
			this.CaptionOffset = new Point(30, 5);
			this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
			base.ClientSize = new Size(770, 597);
			this.CloseBox.NormalColor = Color.White;
			base.Controls.Add(this.tab);
			this.DoubleClickMaximized = false;
			this.DrawIcon = false;
			this.EnableAnimation = false;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_User2";
			this.Radius = 10;
			this.ShadowColor = Color.DimGray;
			this.ShadowWidth = 3;
			this.ShowShadow = true;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "会员中心";
			base.Load += new EventHandler(this.Form_User_Load);
			base.KeyDown += new KeyEventHandler(this.Form_User_KeyDown);
			this.tab.ResumeLayout(false);
			this.tab_info.ResumeLayout(false);
			this.dSkinPanel5.ResumeLayout(false);
			this.dSkinPanel10.ResumeLayout(false);
			this.dSkinPanel10.PerformLayout();
			this.dSkinPanel9.ResumeLayout(false);
			this.dSkinPanel9.PerformLayout();
			this.dSkinPanel8.ResumeLayout(false);
			this.dSkinPanel8.PerformLayout();
			this.dSkinPanel7.ResumeLayout(false);
			this.dSkinPanel7.PerformLayout();
			this.dSkinPanel6.ResumeLayout(false);
			this.dSkinPanel6.PerformLayout();
			this.dSkinPanel2.ResumeLayout(false);
			this.dSkinPanel1.ResumeLayout(false);
			this.dSkinPanel1.PerformLayout();
			this.dSkinPanel4.ResumeLayout(false);
			this.dSkinPanel3.ResumeLayout(false);
			this.tab_jf.ResumeLayout(false);
			this.gd_jf.EndInit();
			this.panel_jf.ResumeLayout(false);
			this.tab_ye.ResumeLayout(false);
			this.gd_ye.EndInit();
			this.dSkinPanel11.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
