/*
 * Shows a list of payment orders fetched from a remote endpoint in a read-only grid. Loading the
 * form shows a "loading" label and starts a background thread that posts the saved app
 * credentials. That thread parses the JSON reply into the shared data list and passes control back
 * to the UI thread, which rebuilds the grid and hides the label. The list can then be browsed with
 * wrapping Up/Down keys, trimmed locally through a context-menu delete, or reloaded with Enter or
 * a double click.
 */
namespace ixvotra
{
    using DSkin;
    using DSkin.Controls;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ixvotra.data;
    using ixvotra.tool;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class Form_Pos_WxPayList : MyForm
    {
        /// <summary>
        /// Backing list for the grid, replaced on each fetch and edited in place by the delete
        /// handler; it holds an empty list, never null, after a completed fetch.
        /// </summary>
        private List<yzOrder> data;
        /// <summary>
        /// Header brushes: bh1 for the normal state, bh2 for the hover and press states.
        /// </summary>
        private DSkinLinearGradientBrush bh1;
        private DSkinLinearGradientBrush bh2;
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private DSkinPanel dSkinPanel1;
        private DSkinGridList gd;
        private DSkinLabel lab1;
        private zOrder order;
        private ToolStripMenuItem tsm_del;

        public Form_Pos_WxPayList()
        {
            InitializeComponent();
        }
 
        private void Form_Pos_Qd_Load(object sender, EventArgs e)
        { 
            this.gd.ColumnHeaderBrush = this.bh1;
            this.gd.ColumnHeaderHoverBrush = this.bh2;
            this.gd.ColumnHeaderPressBrush = this.bh2;
            this.lab1.Visible = true;
            // IsBackground lets the process exit while a request is still pending; the grid is
            // only filled later, by editCtrl on the UI thread.
            new Thread(getYzPayList) { IsBackground = true }.Start();
        }
         
        public void getYzPayList()
        { 
            // The Youzan collections of the AppID saved in the back office; a failed request says so, an
            // answer that is not a list shows none. The catch covers a window closed before the answer came.
            try
            {
                // EscapeDataString percent-encodes both values, so an '&' or '=' inside the secret
                // cannot split the form body into extra fields.
                string param = "appId=" + Uri.EscapeDataString(info.zCon.yzAppId) + "&appSecret=" + Uri.EscapeDataString(info.zCon.yzAppSec);
                HttpHelper http = new HttpHelper();
                string html = http.GetHtml("http://user.payhost.example/youzan/qrtrades.php", "POST", param);
                if (html == "error")
                {
                    // Execution continues after the message, and the reply text then fails to
                    // parse, so the grid is cleared rather than left with stale rows.
                    this.BeginInvoke(new BugTicketEventHandler(() => zTool.msg("请求失败，请检查网络后重试！", false)));
                }
                List<yzOrder> list = null;
                try
                {
                    list = JsonConvert.DeserializeObject<List<yzOrder>>(html);
                }
                catch (Exception)
                {
                }
                this.data = list ?? new List<yzOrder>();
                // BeginInvoke queues editCtrl on the UI thread, because the grid and label may not
                // be touched from this worker thread.
                this.BeginInvoke(new BugTicketEventHandler(this.editCtrl));
            }
            catch (Exception)
            {
            }
        }

        private void editCtrl()
        {
            this.setGridList();
            this.lab1.Visible = false;
        }

        /// <summary>
        /// Clears and recreates all five columns on every call, so repeated fetches never stack up
        /// duplicate columns. Each DataPropertyName must match a property of yzOrder, and the price
        /// column keeps the grid's default width.
        /// </summary>
        private void setGridList()
        {
            this.gd.ColumnHeaderBrush = this.bh1;
            this.gd.ColumnHeaderHoverBrush = this.bh2;
            this.gd.ColumnHeaderPressBrush = this.bh2;
            this.gd.Columns.Clear();
            DSkinGridListColumn column = new DSkinGridListColumn();
            column.Name = "订单号";
            column.Width = 200;
            column.DataPropertyName = "Qr_name";
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Pay_date";
            column.Name = "付款时间";
            column.Width = 250;
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Real_price";
            column.Name = "金额";
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Payer_nick";
            column.Name = "支付人";
            column.Width = 200;
            this.gd.Columns.Add(column);
            column = new DSkinGridListColumn();
            column.DataPropertyName = "Status";
            column.Name = "订单状态";
            column.Width = 200;
            this.gd.Columns.Add(column);
            this.gd.DataSource = this.data;
            if (this.data.Count > 0)
            {
                // Rows[0] exists only when the list is non-empty, so the first row is selected
                // only then.
                this.gd.SelectedItem = this.gd.Rows[0];
            }
        }

        /// <summary>
        /// Removes the order only from the local list; DataBind is needed because a plain List
        /// raises no change events for the grid.
        /// </summary>
        private void tsm_del_Click(object sender, EventArgs e)
        {
            int selectIndex = zTool.getGdSeleted(this.gd);
            if (selectIndex >= 0)
            {
                this.data.RemoveAt(selectIndex);
                this.gd.DataBind();
                if (this.data.Count > 0)
                {
                    this.gd.SelectedItem = this.gd.Rows[0];
                }
                this.gd.Focus();
                return;
            }
            zTool.msg("请先选择一个订单！", false);
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // Runs the fetch on the calling thread, not on a new worker thread; the result still
            // reaches the grid through BeginInvoke.
            this.getYzPayList();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
        }
 
        /// <summary>
        /// The form sees these keys before the grid does because KeyPreview is set. Selection wraps
        /// at both ends: with 5 rows, Up from row 0 gives -1 and jumps to row 4, and Down from row
        /// 4 gives 5 and jumps to row 0.
        /// </summary>
        private void Form_Pos_Qd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)  //ESC退出
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Up)
            {
                if (this.gd.Rows.Count > 0)
                {
                    int selectIndex = zTool.getGdSeleted(this.gd) - 1;
                    if (selectIndex < 0)
                    {
                        selectIndex = this.gd.Rows.Count - 1;
                    }
                    this.gd.SelectedItem =this.gd.Rows[selectIndex];
                    this.gd.Focus();
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (this.gd.Rows.Count > 0)
                {
                    int selectIndex = zTool.getGdSeleted(this.gd) + 1;
                    if (selectIndex >= this.gd.Rows.Count)
                    {
                        selectIndex = 0;
                    }
                    this.gd.SelectedItem = this.gd.Rows[selectIndex] ;
                    this.gd.Focus();
                }
            }
        }

        /// <summary>
        /// Enter reloads the whole list, as a double click on a row does.
        /// </summary>
        private void gd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_sure_Click(null, null);
            }
        }

        private void Form_Pos_Qd_Shown(object sender, EventArgs e)
        { 
            this.gd.Focus();
        }

        private void gd_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        { 
            this.btn_sure_Click(null, null);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the window and grid and wires the Load, Shown and KeyDown handlers. lab1 is
        /// added before gd, so it sits above the grid in the z-order and stays visible while
        /// loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            BlendColor color = new BlendColor();
            BlendColor color2 = new BlendColor();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Pos_WxPayList));
            this.bh1 = new DSkinLinearGradientBrush();
            this.bh2 = new DSkinLinearGradientBrush();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsm_del = new ToolStripMenuItem();
            this.dSkinPanel1 = new DSkinPanel();
            this.gd = new DSkinGridList();
            this.lab1 = new DSkinLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.gd.BeginInit();
            base.SuspendLayout();
            color.Color = Color.FromArgb(0xd6, 0xe8, 0xec);
            color.Position = 1f;
            this.bh1.Colors.AddRange(new BlendColor[] { color });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = WrapMode.Tile;
            color2.Color = Color.Transparent;
            color2.Position = 1f;
            this.bh2.Colors.AddRange(new BlendColor[] { color2 });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = WrapMode.Tile;
            this.contextMenuStrip1.BackColor = SystemColors.Menu;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.tsm_del });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x65, 0x1a);
            this.tsm_del.Name = "tsm_del";
            this.tsm_del.Size = new Size(100, 0x16);
            this.tsm_del.Text = "删除";
            this.tsm_del.Click += new EventHandler(this.tsm_del_Click);
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Dock = DockStyle.Bottom;
            this.dSkinPanel1.Location = new Point(4, 0x27d);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image) resources.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(0x3f8, 0x3b);
            this.dSkinPanel1.TabIndex = 12;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.gd.BackPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd.BackPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.BackPageButton.Cursor = Cursors.Hand;
            this.gd.BackPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.BackPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.BackPageButton.IsPureColor = true;
            this.gd.BackPageButton.Location = new Point(860, 4);
            this.gd.BackPageButton.Name = "BtnBackPage";
            this.gd.BackPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd.BackPageButton.Radius = 0;
            this.gd.BackPageButton.Size = new Size(50, 0x18);
            this.gd.BackPageButton.Text = "上一页";
            this.gd.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.BackPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd.Borders.AllColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd.Borders.BottomColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd.Borders.LeftColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd.Borders.RightColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd.Borders.TopColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd.ColumnHeight = 40;
            this.gd.Cursor = Cursors.Default;
            this.gd.Dock = DockStyle.Fill;
            this.gd.DoubleItemsBackColor = Color.Transparent;
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.FirstPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd.FirstPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.FirstPageButton.Cursor = Cursors.Hand;
            this.gd.FirstPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.FirstPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.FirstPageButton.IsPureColor = true;
            this.gd.FirstPageButton.Location = new Point(0x32c, 4);
            this.gd.FirstPageButton.Name = "BtnFistPage";
            this.gd.FirstPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd.FirstPageButton.Radius = 0;
            this.gd.FirstPageButton.Size = new Size(0x2c, 0x18);
            this.gd.FirstPageButton.Text = "首页";
            this.gd.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.FirstPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd.ForeColor = Color.Black;
            this.gd.GoPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
            this.gd.GoPageButton.Cursor = Cursors.Hand;
            this.gd.GoPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.GoPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.GoPageButton.IsPureColor = true;
            this.gd.GoPageButton.Location = new Point(290, 4);
            this.gd.GoPageButton.Name = "BtnGoPage";
            this.gd.GoPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd.GoPageButton.Radius = 0;
            this.gd.GoPageButton.Size = new Size(0x2c, 0x18);
            this.gd.GoPageButton.Text = "跳转";
            this.gd.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.GoPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd.GridLineColor = Color.FromArgb(180, 0xd3, 0xd8);
            this.gd.HeaderFont = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.HeaderForeColor = Color.FromArgb(0, 0x99, 0xcb);
            this.gd.HScrollBar.AutoSize = false;
            this.gd.HScrollBar.Fillet = true;
            this.gd.HScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.HScrollBar.Location = new Point(0, 0x158);
            this.gd.HScrollBar.Maximum = 20;
            this.gd.HScrollBar.Name = "";
            this.gd.HScrollBar.Orientation = Orientation.Horizontal;
            this.gd.HScrollBar.ScrollBarLenght = 870;
            this.gd.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd.HScrollBar.Size = new Size(0x3f8, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd.LastPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.LastPageButton.Cursor = Cursors.Hand;
            this.gd.LastPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.LastPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.LastPageButton.IsPureColor = true;
            this.gd.LastPageButton.Location = new Point(0x3c8, 4);
            this.gd.LastPageButton.Name = "BtnLastPage";
            this.gd.LastPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd.LastPageButton.Radius = 0;
            this.gd.LastPageButton.Size = new Size(0x2c, 0x18);
            this.gd.LastPageButton.Text = "末页";
            this.gd.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.LastPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd.Location = new Point(4, 0x2c);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.gd.NextPageButton.ButtonBorderColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.NextPageButton.Cursor = Cursors.Hand;
            this.gd.NextPageButton.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.NextPageButton.HoverColor = Color.FromArgb(0xdb, 0xdb, 0xdb);
            this.gd.NextPageButton.IsPureColor = true;
            this.gd.NextPageButton.Location = new Point(0x392, 4);
            this.gd.NextPageButton.Name = "BtnNextPage";
            this.gd.NextPageButton.PressColor = Color.FromArgb(0xb3, 0xb3, 0xb3);
            this.gd.NextPageButton.Radius = 0;
            this.gd.NextPageButton.Size = new Size(50, 0x18);
            this.gd.NextPageButton.Text = "下一页";
            this.gd.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.NextPageButton.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.gd.RowHeight = 40;
            this.gd.SelectedItem = null;
            this.gd.SelectedItemsBackColor = Color.FromArgb(0x33, 0x99, 0xff);
            this.gd.Size = new Size(0x3f8, 0x251);
            this.gd.TabIndex = 13;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.gd.VScrollBar.LargeChange = 0x3e8;
            this.gd.VScrollBar.Location = new Point(0x3eb, 1);
            this.gd.VScrollBar.Margin = new Padding(1);
            this.gd.VScrollBar.Maximum = 0x2710;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd.VScrollBar.Size = new Size(12, 550);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.ItemDoubleClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemDoubleClick);
            this.gd.KeyDown += new KeyEventHandler(this.gd_KeyDown);
            this.lab1.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lab1.ForeColor = Color.Red;
            this.lab1.Location = new Point(0x170, 290);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(0x153, 0x19);
            this.lab1.TabIndex = 14;
            this.lab1.Text = "正在读取有赞支付列表，请稍候。。。";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BorderColor = Color.FromArgb(0, 0x99, 0xcb);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 0x99, 0xcb) };
            this.CaptionCenter = true;
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("宋体", 14.25f, FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new Point(30, 5);
            this.CaptionShowMode = TextShowModes.Large;
            base.ClientSize = new Size(0x400, 700);
            this.CloseBox.NormalColor = Color.White;
            base.Controls.Add(this.lab1);
            base.Controls.Add(this.gd);
            base.Controls.Add(this.dSkinPanel1);
            base.DoubleClickMaximized = false;
            base.DrawIcon = false;
            base.EnableAnimation = false;
            this.ForeColor = Color.White;
            base.HaloColor = Color.Transparent;
            base.HaloSize = 0;
            base.IconRectangle = new Rectangle(2, 2, 0x16, 0x19);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_Pos_WxPayList";
            base.Radius = 10;
            base.ShadowColor = Color.White;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "有赞收款列表";
            base.Load += new EventHandler(this.Form_Pos_Qd_Load);
            base.Shown += new EventHandler(this.Form_Pos_Qd_Shown);
            base.KeyDown += new KeyEventHandler(this.Form_Pos_Qd_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.gd.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Parameterless delegate used to pass methods and lambdas to BeginInvoke.
        /// </summary>
        public delegate void BugTicketEventHandler();
    }
}
