namespace ixvotra
{
    partial class Form_Login2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.duiBtn3 = new DSkin.DirectUI.DuiButton();
            this.btn1 = new DSkin.Controls.DSkinButton();
            this.duiBtn1 = new DSkin.DirectUI.DuiButton();
            this.lab1 = new DSkin.DirectUI.DuiLabel();
            this.btn3 = new DSkin.Controls.DSkinButton();
            this.lab3 = new DSkin.DirectUI.DuiLabel();
            this.cbb_type = new DSkin.Controls.DSkinComboBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.tb_userid = new DSkin.Controls.DSkinTextBox();
            this.tb_pass = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_type.InnerListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // duiBtn3
            // 
            this.duiBtn3.AdaptImage = false;
            this.duiBtn3.BaseColor = System.Drawing.Color.White;
            this.duiBtn3.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.duiBtn3.CanFocus = false;
            this.duiBtn3.DesignModeCanMove = false;
            this.duiBtn3.DesignModeCanResize = false;
            this.duiBtn3.Dock = System.Windows.Forms.DockStyle.Right;
            this.duiBtn3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBtn3.HoverColor = System.Drawing.Color.White;
            this.duiBtn3.IsPureColor = true;
            this.duiBtn3.Location = new System.Drawing.Point(120, 0);
            this.duiBtn3.Name = "duiBtn3";
            this.duiBtn3.PressColor = System.Drawing.Color.White;
            this.duiBtn3.RoundStyle = DSkin.Common.RoundStyle.All;
            this.duiBtn3.Size = new System.Drawing.Size(360, 95);
            this.duiBtn3.TabStop = false;
            this.duiBtn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn1
            // 
            this.btn1.AdaptImage = true;
            this.btn1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn1.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn1.ButtonBorderWidth = 1;
            this.btn1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn1.DUIControls.Add(this.duiBtn1);
            this.btn1.DUIControls.Add(this.lab1);
            this.btn1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn1.HoverImage = null;
            this.btn1.IsDrawText = false;
            this.btn1.IsPureColor = true;
            this.btn1.Location = new System.Drawing.Point(59, 119);
            this.btn1.Name = "btn1";
            this.btn1.NormalImage = null;
            this.btn1.Padding = new System.Windows.Forms.Padding(10);
            this.btn1.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn1.PressedImage = null;
            this.btn1.Radius = 10;
            this.btn1.ShowButtonBorder = true;
            this.btn1.Size = new System.Drawing.Size(480, 95);
            this.btn1.TabIndex = 1;
            this.btn1.Text = "应收";
            this.btn1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn1.TextPadding = 0;
            this.btn1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn1.Enter += new System.EventHandler(this.btn1_Enter);
            // 
            // duiBtn1
            // 
            this.duiBtn1.AdaptImage = false;
            this.duiBtn1.BaseColor = System.Drawing.Color.White;
            this.duiBtn1.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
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
            this.duiBtn1.RoundStyle = DSkin.Common.RoundStyle.All;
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
            this.lab1.Text = "帐号:";
            // 
            // btn3
            // 
            this.btn3.AdaptImage = true;
            this.btn3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn3.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn3.ButtonBorderWidth = 1;
            this.btn3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn3.DUIControls.Add(this.duiBtn3);
            this.btn3.DUIControls.Add(this.lab3);
            this.btn3.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn3.HoverImage = null;
            this.btn3.IsDrawText = false;
            this.btn3.IsPureColor = true;
            this.btn3.Location = new System.Drawing.Point(59, 220);
            this.btn3.Name = "btn3";
            this.btn3.NormalImage = null;
            this.btn3.Padding = new System.Windows.Forms.Padding(10);
            this.btn3.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.btn3.PressedImage = null;
            this.btn3.Radius = 10;
            this.btn3.ShowButtonBorder = true;
            this.btn3.Size = new System.Drawing.Size(480, 95);
            this.btn3.TabIndex = 2;
            this.btn3.TabStop = false;
            this.btn3.Text = "应收";
            this.btn3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn3.TextPadding = 0;
            this.btn3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn3.Enter += new System.EventHandler(this.btn3_Enter);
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
            this.lab3.Text = "密码:";
            // 
            // cbb_type
            // 
            this.cbb_type.AdaptImage = true;
            this.cbb_type.AutoDrawSelecedItem = true;
            this.cbb_type.BaseColor = System.Drawing.Color.Transparent;
            this.cbb_type.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.cbb_type.ButtonBorderWidth = 0;
            this.cbb_type.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cbb_type.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_type.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.cbb_type.HoverColor = System.Drawing.Color.Empty;
            this.cbb_type.HoverImage = null;
            this.cbb_type.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.cbb_type.InnerListBox.Items.Add(this.duiLabel1);
            this.cbb_type.InnerListBox.Items.Add(this.duiLabel2);
            this.cbb_type.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.cbb_type.InnerListBox.Name = "";
            this.cbb_type.InnerListBox.ScrollBarWidth = 12;
            this.cbb_type.InnerListBox.TabIndex = 0;
            this.cbb_type.InnerListBox.Value = ((double)(0));
            this.cbb_type.IsDrawText = false;
            this.cbb_type.IsPureColor = true;
            this.cbb_type.ItemHoverBackColor = System.Drawing.Color.PeachPuff;
            this.cbb_type.Items.Add(this.duiLabel1);
            this.cbb_type.Items.Add(this.duiLabel2);
            this.cbb_type.Location = new System.Drawing.Point(395, 68);
            this.cbb_type.Name = "cbb_type";
            this.cbb_type.NormalImage = null;
            this.cbb_type.PaddingLeft = 10;
            this.cbb_type.PressColor = System.Drawing.Color.Empty;
            this.cbb_type.PressedImage = null;
            this.cbb_type.Radius = 10;
            this.cbb_type.SelectedIndex = -1;
            this.cbb_type.ShowArrow = true;
            this.cbb_type.ShowButtonBorder = true;
            this.cbb_type.Size = new System.Drawing.Size(144, 45);
            this.cbb_type.TabIndex = 13;
            this.cbb_type.Text = "默认分类";
            this.cbb_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbb_type.TextPadding = 3;
            this.cbb_type.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // 
            // 
            this.cbb_type.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.cbb_type.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cbb_type.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.cbb_type.ToolStripDropDown.Name = "";
            this.cbb_type.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.cbb_type.ToolStripDropDown.Resizable = false;
            this.cbb_type.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.cbb_type.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.cbb_type.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.cbb_type.ToolStripDropDown.WhereIsResizeGrid = DSkin.ResizeGridLocation.BottomRight;
            this.cbb_type.SelectedIndexChanged += new System.EventHandler(this.cbb_type_SelectedIndexChanged);
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.Borders.AllWidth = 0;
            this.duiLabel1.Borders.BottomWidth = 0;
            this.duiLabel1.Borders.LeftWidth = 0;
            this.duiLabel1.Borders.RightWidth = 0;
            this.duiLabel1.Borders.TopWidth = 0;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.ShowBorder = false;
            this.duiLabel1.Size = new System.Drawing.Size(107, 35);
            this.duiLabel1.Text = "前台收银";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 35);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.ShowBorder = false;
            this.duiLabel2.Size = new System.Drawing.Size(107, 35);
            this.duiLabel2.Text = "后台管理";
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(99)))), ((int)(((byte)(110)))));
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(99)))), ((int)(((byte)(110)))));
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(59, 334);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(480, 60);
            this.btn_sure.TabIndex = 15;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "登陆";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // tb_userid
            // 
            this.tb_userid.BitmapCache = false;
            this.tb_userid.BorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_userid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.tb_userid.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_userid.Location = new System.Drawing.Point(200, 150);
            this.tb_userid.Name = "tb_userid";
            this.tb_userid.Size = new System.Drawing.Size(316, 39);
            this.tb_userid.TabIndex = 16;
            this.tb_userid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_userid.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_userid.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_userid.WaterText = "";
            this.tb_userid.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_userid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_userid_KeyPress);
            // 
            // tb_pass
            // 
            this.tb_pass.BitmapCache = false;
            this.tb_pass.BorderColor = System.Drawing.Color.Transparent;
            this.tb_pass.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_pass.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_pass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.tb_pass.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_pass.Location = new System.Drawing.Point(200, 251);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new System.Drawing.Size(316, 39);
            this.tb_pass.TabIndex = 17;
            this.tb_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_pass.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_pass.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_pass.WaterText = "";
            this.tb_pass.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pass_KeyPress);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.DarkGray;
            this.dSkinLabel2.Location = new System.Drawing.Point(200, 409);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(215, 16);
            this.dSkinLabel2.TabIndex = 18;
            this.dSkinLabel2.Text = "管理员帐号：admin，初始密码:123456";
            // 
            // Form_Login2
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))))};
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 60;
            this.CaptionOffset = new System.Drawing.Point(10, 12);
            this.CaptionShowMode = DSkin.TextShowModes.OnlyText;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinLabel2);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.tb_userid);
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.cbb_type);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Login2";
            this.Radius = 10;
            this.Text = "金易收银系统单机版";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Login_FormClosing);
            this.Load += new System.EventHandler(this.Form_Login_Load);
            this.Shown += new System.EventHandler(this.Form_Login_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Login_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cbb_type.InnerListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       


        DSkin.DirectUI.DuiButton duiBtn3;

        private DSkin.Controls.DSkinButton btn1;
        private DSkin.DirectUI.DuiButton duiBtn1;
        private DSkin.DirectUI.DuiLabel lab1;
        private DSkin.Controls.DSkinButton btn3;
        private DSkin.DirectUI.DuiLabel lab3;





        private DSkin.Controls.DSkinComboBox cbb_type;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.Controls.DSkinTextBox tb_userid;
        private DSkin.Controls.DSkinTextBox tb_pass;

        private DSkin.Controls.DSkinLabel dSkinLabel2;


    }
}
