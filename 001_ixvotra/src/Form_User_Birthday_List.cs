/*
 * Dialog listing members whose birthday is reported by zTool.getBirthdayUsers. When the form is
 * first shown, it builds a five-column grid, binds the list and makes the birthday cells bold red.
 * If the list is empty, it shows a gray placeholder label instead. A checkbox is loaded from a
 * zCon setting, and each later toggle writes its state back to a setting. Escape closes the form
 * because KeyPreview lets the form see keys before its child controls do.
 */
using ixvotra.data;
using static ixvotra.info;
using ixvotra.tool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ixvotra
{
	public class Form_User_Birthday_List : MyForm
	{
        private DSkin.Controls.DSkinGridList gd_goods;
		private IContainer components;
		private DSkin.Controls.DSkinLinearGradientBrush bh2;
		private DSkin.Controls.DSkinLinearGradientBrush bh1;
		private DSkin.Controls.DSkinPanel dSkinPanel2;
		private DSkin.Controls.DSkinTabControl tab;
		private DSkin.Controls.DSkinTabPage tab_info;
		private DSkin.Controls.DSkinGridList gd_users;
		private DSkin.Controls.DSkinCheckBox cb_users_birthday_tishi;
		private Label label1;
		private Label label3;
		private SqlHepler sql = new SqlHepler();
		public Form_User_Birthday_List()
		{
			this.InitializeComponent();
		}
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
		private void Form_User_Load(object sender, EventArgs e)
		{
		}
		private void loadUserList()
		{
			// Clearing the columns first keeps a repeated call from adding a second set of
			// columns.
			this.gd_users.Columns.Clear();
			DSkin.Controls.DSkinGridListColumn dSkinGridListColumn = new DSkin.Controls.DSkinGridListColumn();
			dSkinGridListColumn.Item.Text = "ID";
			dSkinGridListColumn.Item.Width = 60;
			dSkinGridListColumn.DataPropertyName = "Id";
			this.gd_users.Columns.Add(dSkinGridListColumn);
			dSkinGridListColumn = new DSkin.Controls.DSkinGridListColumn();
			dSkinGridListColumn.Item.Text = "会员卡号";
			dSkinGridListColumn.Item.Width = 100;
			dSkinGridListColumn.DataPropertyName = "Userid";
			this.gd_users.Columns.Add(dSkinGridListColumn);
			dSkinGridListColumn = new DSkin.Controls.DSkinGridListColumn();
			dSkinGridListColumn.Item.Text = "姓名";
			dSkinGridListColumn.Item.Width = 100;
			dSkinGridListColumn.DataPropertyName = "Name";
			this.gd_users.Columns.Add(dSkinGridListColumn);
			dSkinGridListColumn = new DSkin.Controls.DSkinGridListColumn();
			dSkinGridListColumn.Item.Text = "电话";
			dSkinGridListColumn.Item.Width = 100;
			dSkinGridListColumn.DataPropertyName = "Phone";
			this.gd_users.Columns.Add(dSkinGridListColumn);
			dSkinGridListColumn = new DSkin.Controls.DSkinGridListColumn();
			dSkinGridListColumn.Item.Text = "生日";
			dSkinGridListColumn.Item.Width = 100;
			dSkinGridListColumn.DataPropertyName = "Birthday";
			this.gd_users.Columns.Add(dSkinGridListColumn);
			DSkin.Controls.DSkinGridListCell dSkinGridListCell = new DSkin.Controls.DSkinGridListCell();
			List<zUser> birthdayUsers = zTool.getBirthdayUsers();
			// Columns are defined before binding so each DataPropertyName maps to a zUser
			// property.
			this.gd_users.DataSource = birthdayUsers;
			if (birthdayUsers.Count > 0)
			{
				foreach (DSkin.Controls.DSkinGridListRow row in this.gd_users.Rows)
				{
					// Index 4 is the fifth column added above, "生日" (Birthday), so reordering the
					// columns means changing this index.
					row.Cells[4].ForeColor = Color.Red;
					// Builds a bold copy of the cell's current font, keeping its family and size.
					Font font = new Font(row.Cells[4].Font, FontStyle.Bold);
					row.Cells[4].Font = font;
				}
				this.label1.Visible = false;
			}
			else
			{
				// Only an empty list reaches here; label1 then sits over the empty grid.
				this.label1.Visible = true;
			}
		}
		private void gd_kc_yujing_Enter(object sender, EventArgs e)
		{
			this.gd_goods = this.gd_users;
		}
		private void tb_kc_min_KeyPress(object sender, KeyPressEventArgs e)
		{
			zTool.justInt(sender, e, true);
		}
		private void Form_Goods_Yunjing_Shown(object sender, EventArgs e)
		{
			this.loadUserList();
			// This runs after loading, so if the setting differs from the designer default
			// (checked), CheckedChanged fires and writes the value straight back.
			this.cb_users_birthday_tishi.Checked = zCon.user_birthday_tishi;
		}
        private void cb_users_birthday_tishi_CheckedChanged(object sender, System.EventArgs e)
        {
            ixvotra.data.info.zCon.user_birthday_tishi = this.cb_users_birthday_tishi.Checked;
        }
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// The checkbox is set to checked before its CheckedChanged handler is attached, so
        /// building the form writes no setting.
        /// </summary>
        private void InitializeComponent()
        {
            DSkin.Controls.BlendColor blendColor = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Form_User_Birthday_List));
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.tab = new DSkin.Controls.DSkinTabControl();
            this.tab_info = new DSkin.Controls.DSkinTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.gd_users = new DSkin.Controls.DSkinGridList();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_users_birthday_tishi = new DSkin.Controls.DSkinCheckBox();
            this.tab.SuspendLayout();
            this.tab_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd_users)).BeginInit();
            this.dSkinPanel2.SuspendLayout();
            base.SuspendLayout();
            blendColor.Color = System.Drawing.Color.Transparent;
            blendColor.Position = 1f;
            this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[]
            {
                blendColor
            });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            blendColor2.Color = System.Drawing.Color.FromArgb(214, 232, 236);
            blendColor2.Position = 1f;
            this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[]
            {
                blendColor2
            });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.tab.BitmapCache = false;
            this.tab.Controls.Add(this.tab_info);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.HoverBackColors = new System.Drawing.Color[0];
            this.tab.ItemBackgroundImage = null;
            this.tab.ItemBackgroundImageHover = null;
            this.tab.ItemBackgroundImageSelected = null;
            this.tab.Location = new System.Drawing.Point(4, 44);
            this.tab.Name = "tab";
            this.tab.NormalBackColors = new System.Drawing.Color[]
            {
                System.Drawing.Color.FromArgb(224, 224, 224)
            };
            this.tab.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tab.SelectedBackColors = new System.Drawing.Color[]
            {
                System.Drawing.Color.FromArgb(100, 255, 255, 255),
                System.Drawing.Color.FromArgb(214, 232, 236)
            };
            this.tab.SelectedIndex = 0;
            this.tab.ShowToolTips = true;
            this.tab.Size = new System.Drawing.Size(492, 299);
            this.tab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab.TabIndex = 6;
            this.tab.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tab.UpdownBtnArrowPressColor = System.Drawing.Color.DarkRed;
            this.tab.UpdownBtnBackColor = System.Drawing.Color.Firebrick;
            this.tab.UpdownBtnBorderColor = System.Drawing.Color.Black;
            this.tab_info.BackColor = System.Drawing.Color.FromArgb(214, 232, 236);
            this.tab_info.Controls.Add(this.label1);
            this.tab_info.Controls.Add(this.gd_users);
            this.tab_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_info.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tab_info.Location = new System.Drawing.Point(0, 22);
            this.tab_info.Name = "tab_info";
            this.tab_info.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tab_info.Size = new System.Drawing.Size(492, 277);
            this.tab_info.TabIndex = 0;
            this.tab_info.TabItemImage = null;
            this.tab_info.Text = "会员列表";
            this.tab_info.Visible = false;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.label1.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(134, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 21);
            this.label1.TabIndex = 14;
            this.label1.Text = "今天没有会员过生日！";
            this.label1.Visible = false;
            this.gd_users.BackColor = System.Drawing.Color.FromArgb(255, 252, 245);
            this.gd_users.BackPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_users.BackPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.BackPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_users.BackPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.BackPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.BackPageButton.IsPureColor = true;
            this.gd_users.BackPageButton.Location = new System.Drawing.Point(386, 4);
            this.gd_users.BackPageButton.Name = "BtnBackPage";
            this.gd_users.BackPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_users.BackPageButton.Radius = 0;
            this.gd_users.BackPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_users.BackPageButton.Text = "上一页";
            this.gd_users.BackPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_users.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_users.Borders.AllColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_users.Borders.BottomColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_users.Borders.LeftColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_users.Borders.RightColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_users.Borders.TopColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_users.ColumnHeaderBrush = this.bh1;
            this.gd_users.ColumnHeaderHoverBrush = this.bh2;
            this.gd_users.ColumnHeaderPressBrush = this.bh2;
            this.gd_users.ColumnHeight = 40;
            this.gd_users.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gd_users.DoubleItemsBackColor = System.Drawing.Color.FromArgb(251, 248, 243);
            this.gd_users.EnabledOrder = false;
            this.gd_users.EnablePage = false;
            this.gd_users.FirstPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_users.FirstPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.FirstPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_users.FirstPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.FirstPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.FirstPageButton.IsPureColor = true;
            this.gd_users.FirstPageButton.Location = new System.Drawing.Point(338, 4);
            this.gd_users.FirstPageButton.Name = "BtnFistPage";
            this.gd_users.FirstPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_users.FirstPageButton.Radius = 0;
            this.gd_users.FirstPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_users.FirstPageButton.Text = "首页";
            this.gd_users.FirstPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_users.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_users.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.GoPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_users.GoPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.gd_users.GoPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_users.GoPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.GoPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.GoPageButton.IsPureColor = true;
            this.gd_users.GoPageButton.Location = new System.Drawing.Point(290, 4);
            this.gd_users.GoPageButton.Name = "BtnGoPage";
            this.gd_users.GoPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_users.GoPageButton.Radius = 0;
            this.gd_users.GoPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_users.GoPageButton.Text = "跳转";
            this.gd_users.GoPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_users.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_users.GridLineColor = System.Drawing.Color.FromArgb(180, 211, 216);
            this.gd_users.HeaderFont = new System.Drawing.Font("微软雅黑", 9f);
            this.gd_users.HeaderForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.gd_users.HScrollBar.AutoSize = false;
            this.gd_users.HScrollBar.Fillet = true;
            this.gd_users.HScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.HScrollBar.Location = new System.Drawing.Point(0, 523);
            this.gd_users.HScrollBar.Maximum = 17;
            this.gd_users.HScrollBar.Name = "";
            this.gd_users.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd_users.HScrollBar.ScrollBarLenght = 728;
            this.gd_users.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_users.HScrollBar.Size = new System.Drawing.Size(492, 12);
            this.gd_users.HScrollBar.Visible = false;
            this.gd_users.LastPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_users.LastPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.LastPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_users.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.LastPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.LastPageButton.IsPureColor = true;
            this.gd_users.LastPageButton.Location = new System.Drawing.Point(494, 4);
            this.gd_users.LastPageButton.Name = "BtnLastPage";
            this.gd_users.LastPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_users.LastPageButton.Radius = 0;
            this.gd_users.LastPageButton.Size = new System.Drawing.Size(44, 24);
            this.gd_users.LastPageButton.Text = "末页";
            this.gd_users.LastPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_users.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_users.Location = new System.Drawing.Point(0, 3);
            this.gd_users.Name = "gd_users";
            this.gd_users.NextPageButton.BaseColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.gd_users.NextPageButton.ButtonBorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.NextPageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gd_users.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.NextPageButton.HoverColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.gd_users.NextPageButton.IsPureColor = true;
            this.gd_users.NextPageButton.Location = new System.Drawing.Point(440, 4);
            this.gd_users.NextPageButton.Name = "BtnNextPage";
            this.gd_users.NextPageButton.PressColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.gd_users.NextPageButton.Radius = 0;
            this.gd_users.NextPageButton.Size = new System.Drawing.Size(50, 24);
            this.gd_users.NextPageButton.Text = "下一页";
            this.gd_users.NextPageButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gd_users.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd_users.RowHeight = 40;
            this.gd_users.SelectedItem = null;
            this.gd_users.Size = new System.Drawing.Size(492, 274);
            this.gd_users.TabIndex = 13;
            this.gd_users.TabStop = false;
            this.gd_users.Text = "t";
            this.gd_users.VScrollBar.AutoSize = false;
            this.gd_users.VScrollBar.BitmapCache = true;
            this.gd_users.VScrollBar.Fillet = true;
            this.gd_users.VScrollBar.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.gd_users.VScrollBar.LargeChange = 1000;
            this.gd_users.VScrollBar.Location = new System.Drawing.Point(479, 1);
            this.gd_users.VScrollBar.Margin = new System.Windows.Forms.Padding(1);
            this.gd_users.VScrollBar.Maximum = 10000;
            this.gd_users.VScrollBar.Name = "";
            this.gd_users.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(5);
            this.gd_users.VScrollBar.Size = new System.Drawing.Size(12, 231);
            this.gd_users.VScrollBar.SmallChange = 500;
            this.gd_users.VScrollBar.Visible = false;
            this.gd_users.Enter += new System.EventHandler(this.gd_kc_yujing_Enter);
            this.dSkinPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.AllWidth = 0;
            this.dSkinPanel2.Borders.BottomWidth = 0;
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.label3);
            this.dSkinPanel2.Controls.Add(this.cb_users_birthday_tishi);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 343);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(componentResourceManager.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(492, 53);
            this.dSkinPanel2.TabIndex = 5;
            this.dSkinPanel2.Text = "dSkinPanel2";
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(10, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "（收银前台弹出提醒当天生日的会员列表）";
            this.cb_users_birthday_tishi.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cb_users_birthday_tishi.Checked = true;
            this.cb_users_birthday_tishi.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.cb_users_birthday_tishi.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.cb_users_birthday_tishi.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.cb_users_birthday_tishi.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_users_birthday_tishi.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.cb_users_birthday_tishi.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.cb_users_birthday_tishi.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.cb_users_birthday_tishi.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.cb_users_birthday_tishi.CheckRectWidth = 14;
            this.cb_users_birthday_tishi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_users_birthday_tishi.Font = new System.Drawing.Font("宋体", 11.25f, System.Drawing.FontStyle.Bold);
            this.cb_users_birthday_tishi.InnerPaddingWidth = 2;
            this.cb_users_birthday_tishi.InnerRectInflate = 3;
            this.cb_users_birthday_tishi.Location = new System.Drawing.Point(12, 9);
            this.cb_users_birthday_tishi.Name = "cb_users_birthday_tishi";
            this.cb_users_birthday_tishi.Size = new System.Drawing.Size(119, 22);
            this.cb_users_birthday_tishi.SpaceBetweenCheckMarkAndText = 3;
            this.cb_users_birthday_tishi.TabIndex = 19;
            this.cb_users_birthday_tishi.Text = "会员生日提醒";
            this.cb_users_birthday_tishi.TextColorDisabled = System.Drawing.Color.Gray;
            this.cb_users_birthday_tishi.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_users_birthday_tishi.CheckedChanged += new System.EventHandler(this.cb_users_birthday_tishi_CheckedChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[]
            {
                System.Drawing.Color.FromArgb(0, 153, 203)
            };
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(30, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            base.ClientSize = new System.Drawing.Size(500, 400);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            base.Controls.Add(this.tab);
            base.Controls.Add(this.dSkinPanel2);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.IsLayeredWindowForm = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "Form_User_Birthday_List";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 3;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员生日提醒";
            this.Load += new System.EventHandler(this.Form_User_Load);
            this.Shown += new System.EventHandler(this.Form_Goods_Yunjing_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_User_KeyDown);
            this.tab.ResumeLayout(false);
            this.tab_info.ResumeLayout(false);
            this.tab_info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gd_users)).EndInit();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            base.ResumeLayout(false);
        }
	}
}
