namespace ixvotra
{
    partial class Form_Pos_Cash
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DSkin.Controls.DSkinButton btn2;
        private DSkin.DirectUI.DuiButton duiBtn3;
        private DSkin.DirectUI.DuiLabel lab3;
        private DSkin.Controls.DSkinButton btn1;
        private DSkin.DirectUI.DuiTextBox duiTb3;
        private DSkin.DirectUI.DuiButton duiBtn1;
        private DSkin.DirectUI.DuiLabel lab1;
        private DSkin.Controls.DSkinButton btn3;
        private DSkin.Controls.DSkinPanel pn_paymethod;
        private DSkin.Controls.DSkinButton btn_card;
        private DSkin.Controls.DSkinButton btn_wx;
        private DSkin.Controls.DSkinButton btn_ye;
        private DSkin.Controls.DSkinButton btn_cash;
        private DSkin.DirectUI.DuiLabel lab2;
        private DSkin.Controls.DSkinButton btn4;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiButton duiBtn4;
        private DSkin.Controls.DSkinButton btn_ali;
        private DSkin.Controls.DSkinLabel duiTb1;
        private DSkin.DirectUI.DuiButton duiBtn2;
        private DSkin.Controls.DSkinTextBox duiTb2;
        private DSkin.Controls.DSkinTextBox duiTb4;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.Controls.DSkinButton btn_bz;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。  
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Pos_Cash));
            this.btn_bz = new DSkin.Controls.DSkinButton();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiTb2 = new DSkin.Controls.DSkinTextBox();
            this.btn2 = new DSkin.Controls.DSkinButton();
            this.lab2 = new DSkin.DirectUI.DuiLabel();
            this.duiBtn2 = new DSkin.DirectUI.DuiButton();
            this.duiTb4 = new DSkin.Controls.DSkinTextBox();
            this.duiTb1 = new DSkin.Controls.DSkinLabel();
            this.btn4 = new DSkin.Controls.DSkinButton();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiBtn4 = new DSkin.DirectUI.DuiButton();
            this.pn_paymethod = new DSkin.Controls.DSkinPanel();
            this.btn_ali = new DSkin.Controls.DSkinButton();
            this.btn_card = new DSkin.Controls.DSkinButton();
            this.btn_wx = new DSkin.Controls.DSkinButton();
            this.btn_ye = new DSkin.Controls.DSkinButton();
            this.btn_cash = new DSkin.Controls.DSkinButton();
            this.btn3 = new DSkin.Controls.DSkinButton();
            this.duiBtn3 = new DSkin.DirectUI.DuiButton();
            this.duiTb3 = new DSkin.DirectUI.DuiTextBox();
            this.lab3 = new DSkin.DirectUI.DuiLabel();
            this.btn1 = new DSkin.Controls.DSkinButton();
            this.duiBtn1 = new DSkin.DirectUI.DuiButton();
            this.lab1 = new DSkin.DirectUI.DuiLabel();
            this.pn_paymethod.SuspendLayout();
            this.duiBtn3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_bz
            // 
            this.btn_bz.AdaptImage = true;
            this.btn_bz.BaseColor = System.Drawing.Color.White;
            this.btn_bz.Borders.AllColor = System.Drawing.Color.Transparent;
            this.btn_bz.Borders.AllWidth = 0;
            this.btn_bz.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.btn_bz.Borders.BottomWidth = 0;
            this.btn_bz.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.btn_bz.Borders.LeftWidth = 0;
            this.btn_bz.Borders.RightColor = System.Drawing.Color.Transparent;
            this.btn_bz.Borders.RightWidth = 0;
            this.btn_bz.Borders.TopColor = System.Drawing.Color.Transparent;
            this.btn_bz.Borders.TopWidth = 0;
            this.btn_bz.ButtonBorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btn_bz.ButtonBorderWidth = 1;
            this.btn_bz.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_bz.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.btn_bz.HoverColor = System.Drawing.Color.Gainsboro;
            this.btn_bz.HoverImage = null;
            this.btn_bz.IsPureColor = true;
            this.btn_bz.Location = new System.Drawing.Point(2, 108);
            this.btn_bz.Name = "btn_bz";
            this.btn_bz.NormalImage = null;
            this.btn_bz.PressColor = System.Drawing.Color.Empty;
            this.btn_bz.PressedImage = null;
            this.btn_bz.Radius = 10;
            this.btn_bz.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.btn_bz.ShowButtonBorder = true;
            this.btn_bz.Size = new System.Drawing.Size(26, 60);
            this.btn_bz.TabIndex = 12;
            this.btn_bz.TabStop = false;
            this.btn_bz.Text = "备\r\n注";
            this.btn_bz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_bz.TextPadding = 0;
            this.btn_bz.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_bz.Click += new System.EventHandler(this.btn_bz_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.DUIControls.Add(this.duiLabel2);
            this.btn_sure.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(45, 426);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(576, 67);
            this.btn_sure.TabIndex = 11;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "确认收款";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // duiLabel2
            // 
            this.duiLabel2.DesignModeCanMove = false;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.duiLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.duiLabel2.Location = new System.Drawing.Point(0, 42);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(576, 25);
            this.duiLabel2.Text = "（空格键）";
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiTb2
            // 
            this.duiTb2.BitmapCache = false;
            this.duiTb2.BorderColor = System.Drawing.Color.Transparent;
            this.duiTb2.Borders.AllColor = System.Drawing.Color.Transparent;
            this.duiTb2.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.duiTb2.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.duiTb2.Borders.RightColor = System.Drawing.Color.Transparent;
            this.duiTb2.Borders.TopColor = System.Drawing.Color.Transparent;
            this.duiTb2.Borders.TopWidth = 0;
            this.duiTb2.FocusBorderBold = false;
            this.duiTb2.FocusedBorderColor = System.Drawing.Color.Empty;
            this.duiTb2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTb2.ForeColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.duiTb2.HoverBorderColor = System.Drawing.Color.Empty;
            this.duiTb2.Location = new System.Drawing.Point(165, 236);
            this.duiTb2.Name = "duiTb2";
            this.duiTb2.Size = new System.Drawing.Size(90, 39);
            this.duiTb2.TabIndex = 1;
            this.duiTb2.Text = "0";
            this.duiTb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.duiTb2.TransparencyKey = System.Drawing.Color.Empty;
            this.duiTb2.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTb2.WaterText = "";
            this.duiTb2.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.duiTb2.TextChanged += new System.EventHandler(this.duiTb2_TextChanged);
            this.duiTb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.duiTb4_KeyPress);
            // 
            // btn2
            // 
            this.btn2.AdaptImage = true;
            this.btn2.BaseColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn2.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn2.ButtonBorderWidth = 1;
            this.btn2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn2.DUIControls.Add(this.lab2);
            this.btn2.DUIControls.Add(this.duiBtn2);
            this.btn2.HoverColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn2.HoverImage = null;
            this.btn2.IsDrawText = false;
            this.btn2.IsPureColor = true;
            this.btn2.Location = new System.Drawing.Point(45, 205);
            this.btn2.Name = "btn2";
            this.btn2.NormalImage = null;
            this.btn2.Padding = new System.Windows.Forms.Padding(10);
            this.btn2.PressColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn2.PressedImage = null;
            this.btn2.Radius = 10;
            this.btn2.ShowButtonBorder = true;
            this.btn2.Size = new System.Drawing.Size(230, 95);
            this.btn2.TabIndex = 1;
            this.btn2.TabStop = false;
            this.btn2.Text = "应收";
            this.btn2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn2.TextPadding = 0;
            this.btn2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn2.Enter += new System.EventHandler(this.btn2_Enter);
            this.btn2.Leave += new System.EventHandler(this.btn2_Leave);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.DesignModeCanResize = false;
            this.lab2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.ForeColor = System.Drawing.Color.White;
            this.lab2.Location = new System.Drawing.Point(10, 28);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(94, 41);
            this.lab2.Text = "付款:";
            // 
            // duiBtn2
            // 
            this.duiBtn2.AdaptImage = false;
            this.duiBtn2.BaseColor = System.Drawing.Color.White;
            this.duiBtn2.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.duiBtn2.CanFocus = false;
            this.duiBtn2.DesignModeCanMove = false;
            this.duiBtn2.DesignModeCanResize = false;
            this.duiBtn2.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBtn2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn2.HoverColor = System.Drawing.Color.White;
            this.duiBtn2.IsPureColor = true;
            this.duiBtn2.Location = new System.Drawing.Point(120, 0);
            this.duiBtn2.Name = "duiBtn2";
            this.duiBtn2.PressColor = System.Drawing.Color.White;
            this.duiBtn2.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duiBtn2.Size = new System.Drawing.Size(110, 95);
            this.duiBtn2.TabStop = false;
            this.duiBtn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiTb4
            // 
            this.duiTb4.BitmapCache = false;
            this.duiTb4.BorderColor = System.Drawing.Color.Transparent;
            this.duiTb4.Borders.AllColor = System.Drawing.Color.Transparent;
            this.duiTb4.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.duiTb4.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.duiTb4.Borders.RightColor = System.Drawing.Color.Transparent;
            this.duiTb4.Borders.TopColor = System.Drawing.Color.Transparent;
            this.duiTb4.Borders.TopWidth = 0;
            this.duiTb4.FocusBorderBold = false;
            this.duiTb4.FocusedBorderColor = System.Drawing.Color.Empty;
            this.duiTb4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTb4.ForeColor = System.Drawing.Color.DarkGray;
            this.duiTb4.HoverBorderColor = System.Drawing.Color.Empty;
            this.duiTb4.Location = new System.Drawing.Point(415, 236);
            this.duiTb4.Name = "duiTb4";
            this.duiTb4.Size = new System.Drawing.Size(90, 39);
            this.duiTb4.TabIndex = 10;
            this.duiTb4.Text = "0";
            this.duiTb4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.duiTb4.TransparencyKey = System.Drawing.Color.Empty;
            this.duiTb4.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTb4.WaterText = "";
            this.duiTb4.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.duiTb4.TextChanged += new System.EventHandler(this.duiTb2_TextChanged);
            this.duiTb4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.duiTb4_KeyPress);
            // 
            // duiTb1
            // 
            this.duiTb1.AutoSize = false;
            this.duiTb1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTb1.ForeColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.duiTb1.Location = new System.Drawing.Point(165, 108);
            this.duiTb1.Name = "duiTb1";
            this.duiTb1.Size = new System.Drawing.Size(340, 60);
            this.duiTb1.TabIndex = 8;
            this.duiTb1.TabStop = false;
            this.duiTb1.Text = "30.00";
            this.duiTb1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn4
            // 
            this.btn4.AdaptImage = true;
            this.btn4.BaseColor = System.Drawing.Color.DarkGray;
            this.btn4.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.btn4.ButtonBorderWidth = 1;
            this.btn4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn4.DUIControls.Add(this.duiLabel1);
            this.btn4.DUIControls.Add(this.duiBtn4);
            this.btn4.Enabled = false;
            this.btn4.HoverColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn4.HoverImage = null;
            this.btn4.IsDrawText = false;
            this.btn4.IsPureColor = true;
            this.btn4.Location = new System.Drawing.Point(295, 205);
            this.btn4.Name = "btn4";
            this.btn4.NormalImage = null;
            this.btn4.Padding = new System.Windows.Forms.Padding(10);
            this.btn4.PressColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn4.PressedImage = null;
            this.btn4.Radius = 10;
            this.btn4.ShowButtonBorder = true;
            this.btn4.Size = new System.Drawing.Size(230, 95);
            this.btn4.TabIndex = 5;
            this.btn4.TabStop = false;
            this.btn4.Text = "应收";
            this.btn4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn4.TextPadding = 0;
            this.btn4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.White;
            this.duiLabel1.Location = new System.Drawing.Point(10, 28);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(94, 41);
            this.duiLabel1.Text = "余额:";
            // 
            // duiBtn4
            // 
            this.duiBtn4.AdaptImage = false;
            this.duiBtn4.BaseColor = System.Drawing.Color.White;
            this.duiBtn4.ButtonBorderColor = System.Drawing.Color.DarkGray;
            this.duiBtn4.CanFocus = false;
            this.duiBtn4.DesignModeCanMove = false;
            this.duiBtn4.DesignModeCanResize = false;
            this.duiBtn4.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBtn4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn4.HoverColor = System.Drawing.Color.White;
            this.duiBtn4.IsPureColor = true;
            this.duiBtn4.Location = new System.Drawing.Point(120, 0);
            this.duiBtn4.Name = "duiBtn4";
            this.duiBtn4.PressColor = System.Drawing.Color.White;
            this.duiBtn4.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duiBtn4.Size = new System.Drawing.Size(110, 95);
            this.duiBtn4.TabStop = false;
            this.duiBtn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pn_paymethod
            // 
            this.pn_paymethod.BackColor = System.Drawing.Color.Transparent;
            this.pn_paymethod.Controls.Add(this.btn_ali);
            this.pn_paymethod.Controls.Add(this.btn_card);
            this.pn_paymethod.Controls.Add(this.btn_wx);
            this.pn_paymethod.Controls.Add(this.btn_ye);
            this.pn_paymethod.Controls.Add(this.btn_cash);
            this.pn_paymethod.Location = new System.Drawing.Point(531, 91);
            this.pn_paymethod.Name = "pn_paymethod";
            this.pn_paymethod.RightBottom = ((System.Drawing.Image)(resources.GetObject("pn_paymethod.RightBottom")));
            this.pn_paymethod.Size = new System.Drawing.Size(97, 322);
            this.pn_paymethod.TabIndex = 4;
            this.pn_paymethod.Text = "dSkinPanel1";
            // 
            // btn_ali
            // 
            this.btn_ali.AdaptImage = true;
            this.btn_ali.BaseColor = System.Drawing.Color.White;
            this.btn_ali.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_ali.ButtonBorderWidth = 1;
            this.btn_ali.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ali.HoverColor = System.Drawing.Color.Empty;
            this.btn_ali.HoverImage = null;
            this.btn_ali.IsPureColor = true;
            this.btn_ali.Location = new System.Drawing.Point(4, 244);
            this.btn_ali.Name = "btn_ali";
            this.btn_ali.NormalImage = null;
            this.btn_ali.PressColor = System.Drawing.Color.Empty;
            this.btn_ali.PressedImage = null;
            this.btn_ali.Radius = 10;
            this.btn_ali.ShowButtonBorder = true;
            this.btn_ali.Size = new System.Drawing.Size(86, 53);
            this.btn_ali.TabIndex = 4;
            this.btn_ali.TabStop = false;
            this.btn_ali.Text = "支付宝支付";
            this.btn_ali.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ali.TextPadding = 0;
            this.btn_ali.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_ali.Click += new System.EventHandler(this.btn_ali_Click);
            // 
            // btn_card
            // 
            this.btn_card.AdaptImage = true;
            this.btn_card.BaseColor = System.Drawing.Color.White;
            this.btn_card.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_card.ButtonBorderWidth = 1;
            this.btn_card.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_card.HoverColor = System.Drawing.Color.Empty;
            this.btn_card.HoverImage = null;
            this.btn_card.IsPureColor = true;
            this.btn_card.Location = new System.Drawing.Point(4, 126);
            this.btn_card.Name = "btn_card";
            this.btn_card.NormalImage = null;
            this.btn_card.PressColor = System.Drawing.Color.Empty;
            this.btn_card.PressedImage = null;
            this.btn_card.Radius = 10;
            this.btn_card.ShowButtonBorder = true;
            this.btn_card.Size = new System.Drawing.Size(86, 53);
            this.btn_card.TabIndex = 3;
            this.btn_card.TabStop = false;
            this.btn_card.Text = "银联支付";
            this.btn_card.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_card.TextPadding = 0;
            this.btn_card.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_card.Click += new System.EventHandler(this.btn_card_Click);
            // 
            // btn_wx
            // 
            this.btn_wx.AdaptImage = true;
            this.btn_wx.BaseColor = System.Drawing.Color.White;
            this.btn_wx.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_wx.ButtonBorderWidth = 1;
            this.btn_wx.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_wx.HoverColor = System.Drawing.Color.Empty;
            this.btn_wx.HoverImage = null;
            this.btn_wx.IsPureColor = true;
            this.btn_wx.Location = new System.Drawing.Point(4, 185);
            this.btn_wx.Name = "btn_wx";
            this.btn_wx.NormalImage = null;
            this.btn_wx.PressColor = System.Drawing.Color.Empty;
            this.btn_wx.PressedImage = null;
            this.btn_wx.Radius = 10;
            this.btn_wx.ShowButtonBorder = true;
            this.btn_wx.Size = new System.Drawing.Size(86, 53);
            this.btn_wx.TabIndex = 2;
            this.btn_wx.TabStop = false;
            this.btn_wx.Text = "微信支付";
            this.btn_wx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_wx.TextPadding = 0;
            this.btn_wx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_wx.Click += new System.EventHandler(this.btn_wx_Click);
            // 
            // btn_ye
            // 
            this.btn_ye.AdaptImage = true;
            this.btn_ye.BaseColor = System.Drawing.Color.White;
            this.btn_ye.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btn_ye.ButtonBorderWidth = 1;
            this.btn_ye.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ye.HoverColor = System.Drawing.Color.Empty;
            this.btn_ye.HoverImage = null;
            this.btn_ye.IsPureColor = true;
            this.btn_ye.Location = new System.Drawing.Point(4, 67);
            this.btn_ye.Name = "btn_ye";
            this.btn_ye.NormalImage = null;
            this.btn_ye.PressColor = System.Drawing.Color.Empty;
            this.btn_ye.PressedImage = null;
            this.btn_ye.Radius = 10;
            this.btn_ye.ShowButtonBorder = true;
            this.btn_ye.Size = new System.Drawing.Size(86, 53);
            this.btn_ye.TabIndex = 1;
            this.btn_ye.TabStop = false;
            this.btn_ye.Text = "余额支付";
            this.btn_ye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ye.TextPadding = 0;
            this.btn_ye.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_ye.Click += new System.EventHandler(this.btn_ye_Click);
            // 
            // btn_cash
            // 
            this.btn_cash.AdaptImage = true;
            this.btn_cash.BaseColor = System.Drawing.Color.White;
            this.btn_cash.ButtonBorderColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_cash.ButtonBorderWidth = 1;
            this.btn_cash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cash.ForeColor = System.Drawing.Color.FromArgb(203, 99, 110);
            this.btn_cash.HoverColor = System.Drawing.Color.Empty;
            this.btn_cash.HoverImage = null;
            this.btn_cash.IsPureColor = true;
            this.btn_cash.Location = new System.Drawing.Point(4, 8);
            this.btn_cash.Name = "btn_cash";
            this.btn_cash.NormalImage = null;
            this.btn_cash.PressColor = System.Drawing.Color.Empty;
            this.btn_cash.PressedImage = null;
            this.btn_cash.Radius = 10;
            this.btn_cash.ShowButtonBorder = true;
            this.btn_cash.Size = new System.Drawing.Size(86, 53);
            this.btn_cash.TabIndex = 0;
            this.btn_cash.TabStop = false;
            this.btn_cash.Text = "现金支付";
            this.btn_cash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cash.TextPadding = 0;
            this.btn_cash.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_cash.Click += new System.EventHandler(this.btn_cash_Click);
            // 
            // btn3
            // 
            this.btn3.AdaptImage = true;
            this.btn3.BaseColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn3.ButtonBorderColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn3.ButtonBorderWidth = 1;
            this.btn3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn3.DUIControls.Add(this.duiBtn3);
            this.btn3.DUIControls.Add(this.lab3);
            this.btn3.HoverColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn3.HoverImage = null;
            this.btn3.IsDrawText = false;
            this.btn3.IsPureColor = true;
            this.btn3.Location = new System.Drawing.Point(45, 318);
            this.btn3.Name = "btn3";
            this.btn3.NormalImage = null;
            this.btn3.Padding = new System.Windows.Forms.Padding(10);
            this.btn3.PressColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn3.PressedImage = null;
            this.btn3.Radius = 10;
            this.btn3.ShowButtonBorder = true;
            this.btn3.Size = new System.Drawing.Size(480, 95);
            this.btn3.TabIndex = 3;
            this.btn3.TabStop = false;
            this.btn3.Text = "应收";
            this.btn3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn3.TextPadding = 0;
            this.btn3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn3.Enter += new System.EventHandler(this.btn3_Enter);
            // 
            // duiBtn3
            // 
            this.duiBtn3.AdaptImage = false;
            this.duiBtn3.BaseColor = System.Drawing.Color.White;
            this.duiBtn3.ButtonBorderColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.duiBtn3.CanFocus = false;
            this.duiBtn3.Controls.Add(this.duiTb3);
            this.duiBtn3.DesignModeCanMove = false;
            this.duiBtn3.DesignModeCanResize = false;
            this.duiBtn3.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBtn3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn3.HoverColor = System.Drawing.Color.White;
            this.duiBtn3.IsPureColor = true;
            this.duiBtn3.Location = new System.Drawing.Point(120, 0);
            this.duiBtn3.Name = "duiBtn3";
            this.duiBtn3.PressColor = System.Drawing.Color.White;
            this.duiBtn3.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duiBtn3.Size = new System.Drawing.Size(360, 95);
            this.duiBtn3.TabStop = false;
            this.duiBtn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // duiTb3
            // 
            this.duiTb3.AutoSize = false;
            this.duiTb3.BackColor = System.Drawing.Color.Transparent;
            this.duiTb3.Controls.Add(this.duiTb3.InnerScrollBar);
            this.duiTb3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiTb3.DesignModeCanMove = false;
            this.duiTb3.DesignModeCanResize = false;
            this.duiTb3.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiTb3.Enabled = false;
            this.duiTb3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiTb3.ForeColor = System.Drawing.Color.Black;
            this.duiTb3.Location = new System.Drawing.Point(0, 0);
            this.duiTb3.Name = "duiTb3";
            this.duiTb3.Size = new System.Drawing.Size(340, 95);
            this.duiTb3.TabStop = false;
            this.duiTb3.Text = "0";
            this.duiTb3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.DesignModeCanResize = false;
            this.lab3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.ForeColor = System.Drawing.Color.White;
            this.lab3.Location = new System.Drawing.Point(10, 28);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(94, 41);
            this.lab3.Text = "找零:";
            // 
            // btn1
            // 
            this.btn1.AdaptImage = true;
            this.btn1.BaseColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn1.ButtonBorderColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn1.ButtonBorderWidth = 1;
            this.btn1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn1.DUIControls.Add(this.duiBtn1);
            this.btn1.DUIControls.Add(this.lab1);
            this.btn1.Enabled = false;
            this.btn1.HoverColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn1.HoverImage = null;
            this.btn1.IsDrawText = false;
            this.btn1.IsPureColor = true;
            this.btn1.Location = new System.Drawing.Point(45, 90);
            this.btn1.Name = "btn1";
            this.btn1.NormalImage = null;
            this.btn1.Padding = new System.Windows.Forms.Padding(10);
            this.btn1.PressColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.btn1.PressedImage = null;
            this.btn1.Radius = 10;
            this.btn1.ShowButtonBorder = true;
            this.btn1.Size = new System.Drawing.Size(480, 95);
            this.btn1.TabIndex = 2;
            this.btn1.TabStop = false;
            this.btn1.Text = "应收";
            this.btn1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn1.TextPadding = 0;
            this.btn1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // duiBtn1
            // 
            this.duiBtn1.AdaptImage = false;
            this.duiBtn1.BaseColor = System.Drawing.Color.White;
            this.duiBtn1.ButtonBorderColor = System.Drawing.Color.FromArgb(115, 183, 184);
            this.duiBtn1.CanFocus = false;
            this.duiBtn1.DesignModeCanMove = false;
            this.duiBtn1.DesignModeCanResize = false;
            this.duiBtn1.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBtn1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn1.HoverColor = System.Drawing.Color.White;
            this.duiBtn1.IsPureColor = true;
            this.duiBtn1.Location = new System.Drawing.Point(120, 0);
            this.duiBtn1.Name = "duiBtn1";
            this.duiBtn1.PressColor = System.Drawing.Color.White;
            this.duiBtn1.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duiBtn1.Size = new System.Drawing.Size(360, 95);
            this.duiBtn1.TabStop = false;
            this.duiBtn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.DesignModeCanResize = false;
            this.lab1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.ForeColor = System.Drawing.Color.White;
            this.lab1.Location = new System.Drawing.Point(10, 28);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(94, 41);
            this.lab1.Text = "应收:";
            // 
            // Form_Pos_Cash
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(0, 153, 203)};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 60;
            this.CaptionOffset = new System.Drawing.Point(30, 6);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(642, 513);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_bz);
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.duiTb2);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.duiTb4);
            this.Controls.Add(this.duiTb1);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.pn_paymethod);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Cash";
            this.Radius = 10;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收银";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Pos_Cash_FormClosing);
            this.Load += new System.EventHandler(this.Form_Pos_Cash_Load);
            this.Shown += new System.EventHandler(this.Form_Pos_Cash_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Pos_Cash_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_Pos_Cash_KeyPress);
            this.pn_paymethod.ResumeLayout(false);
            this.duiBtn3.ResumeLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
