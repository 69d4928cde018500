namespace ixvotra
{
    partial class Form_Pos_Cash_Pass
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Pos_Cash_Pass));
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btn_cancle = new DSkin.Controls.DSkinButton();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.tb_bz = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel1.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel1.Controls.Add(this.btn_cancle);
            this.dSkinPanel1.Controls.Add(this.btn_sure);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 103);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(380, 54);
            this.dSkinPanel1.TabIndex = 0;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // btn_cancle
            // 
            this.btn_cancle.AdaptImage = true;
            this.btn_cancle.BaseColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderColor = System.Drawing.Color.FromArgb(166, 159, 135);
            this.btn_cancle.ButtonBorderWidth = 1;
            this.btn_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cancle.ForeColor = System.Drawing.Color.White;
            this.btn_cancle.HoverColor = System.Drawing.Color.Empty;
            this.btn_cancle.HoverImage = null;
            this.btn_cancle.IsPureColor = true;
            this.btn_cancle.Location = new System.Drawing.Point(70, 9);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.NormalImage = null;
            this.btn_cancle.PressColor = System.Drawing.Color.Empty;
            this.btn_cancle.PressedImage = null;
            this.btn_cancle.Radius = 10;
            this.btn_cancle.ShowButtonBorder = true;
            this.btn_cancle.Size = new System.Drawing.Size(120, 35);
            this.btn_cancle.TabIndex = 1;
            this.btn_cancle.Text = "取消";
            this.btn_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancle.TextPadding = 0;
            this.btn_cancle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(255, 85, 85);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(210, 9);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(150, 35);
            this.btn_sure.TabIndex = 0;
            this.btn_sure.Text = "确定";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Controls.Add(this.tb_bz);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 34);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(380, 69);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // tb_bz
            // 
            this.tb_bz.BitmapCache = false;
            this.tb_bz.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.Location = new System.Drawing.Point(22, 17);
            this.tb_bz.Name = "tb_bz";
            this.tb_bz.PasswordChar = '*';
            this.tb_bz.Size = new System.Drawing.Size(338, 29);
            this.tb_bz.TabIndex = 0;
            this.tb_bz.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_bz.WaterFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_bz.WaterText = "请输入密码";
            this.tb_bz.WaterTextOffset = new System.Drawing.Point(7, 7);
            this.tb_bz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bz_KeyDown);
            // 
            // Form_Pos_Cash_Pass
            // 
            this.AnimationType = DSkin.Forms.AnimationTypes.Custom;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CancelButton = this.btn_cancle;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(0, 153, 203)};
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionOffset = new System.Drawing.Point(3, 3);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(388, 161);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.HaloColor = System.Drawing.Color.Empty;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Cash_Pass";
            this.Radius = 10;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "输入密码";
            this.Load += new System.EventHandler(this.Msg_Load);
            this.Shown += new System.EventHandler(this.Form_Pos_Cash_Pass_Shown);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.Controls.DSkinButton btn_cancle;
        private DSkin.Controls.DSkinTextBox tb_bz;
    }
}
