/*
 * A dialog that tops up the balance of the member passed in through User. On load it shows that
 * member's number and balance. The confirm button books the top-up and an optional bonus through
 * editBalance, may print a receipt, reports the new balance and closes. When booking fails or the
 * amount is not positive, it clears the inputs instead. Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixvotra.data;
using static ixvotra.info;
using ixvotra.tool;
using System.Drawing.Drawing2D;

namespace ixvotra
{
    public class Form_User_Recharge : MyForm
    {
        private IContainer components = null;

        SqlHepler zSqlite = new SqlHepler();

        private zUser user = new zUser();
        /// <summary>
        /// Set this before the form loads, because the Load handler reads Userid and Ye from it.
        /// </summary>
        internal zUser User
        {
            get { return user; }
            set { user = value; }
        }


        public Form_User_Recharge()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resets both amount boxes and puts the cursor back in the top-up box after a rejected or
        /// failed attempt.
        /// </summary>
        private void init()
        {
            tb_money.Text = "";
            tb_money_2.Text = "";
            tb_money.Focus();
        }
        /// <summary>
        /// Receives keys typed in child controls too, because KeyPreview is set to true.
        /// </summary>
        private void Form_User_Recharge_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btn_sure_Click(object sender, EventArgs e)
        {
            // Both amounts are parsed in one try block. An empty bonus box throws after money is
            // set, so gift stays 0. A bad top-up throws first, so both stay 0. Each amount is
            // rounded to two decimals, so 10.456 becomes 10.46.
            double money = 0; double gift = 0;
            try
            {
                money = Math.Round(Convert.ToDouble(tb_money.Text), 2);
                gift =Math.Round( Convert.ToDouble(tb_money_2.Text), 2);
            }
            catch { }

            // Zero and negative amounts fall through to the error message.
            if (money > 0)
            {
                // The top-up and the bonus are two separate bookings. ye holds the balance after
                // the last successful booking.
                double ye = zSqlite.editBalance(user.Userid, money, 0, "充值", "", "");
                if (gift > 0)
                {
                    // A successful bonus overwrites ye, so the reported balance already includes the bonus.
                    double yeGift = zSqlite.editBalance(user.Userid, gift, 0, "赠送", "", "");
                    // If the bonus booking fails, gift is cleared so the message and receipt leave
                    // the bonus out.
                    if (yeGift > 0) ye = yeGift; else gift = 0;
                }
                // Success is judged only by a positive returned balance.
                if (ye > 0)
                {
                    string b = "会员号：" + user.Userid + " 成功充值" + money.ToString() + "元";
                    if (gift > 0)
                    {
                        b = b + "，并赠送" + gift.ToString() + "元";
                    }
                    b = b + "！\r\n当前余额：" + ye.ToString() + "元";

                    //打印
                    if (zCon.print_enable == "是")
                    {
                        // The receipt is printed before the message box, so printing happens
                        // without waiting for the user.
                        zCzItem item = new zCzItem();
                        item.Money = money;
                        item.Gift = gift;
                        item.Ye = ye;
                        item.User = user;
                        zPrint print = new zPrint(null);
                        print.printRecharge(item);
                    }
                    zTool.msg(b,false);
                    this.Close();
                }
                else
                {
                    zTool.msg("充值失败",false);
                    init();
                }
            }
            else
            {
                zTool.msg("充值金额不能为零！",false);
                init();
            }
        }

        private void Form_User_Recharge_Load(object sender, EventArgs e)
        {
            this.lab_info.Text = "当前会员号：" + user.Userid.ToString()+"   余额：¥ "+user.Ye.ToString();
        }

        private void tb_money_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        private void tb_money_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// AcceptButton makes Enter trigger btn_sure_Click, and KeyPreview routes Escape to the
        /// form's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_User_Recharge));
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btn_sure = new DSkin.Controls.DSkinButton();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.tb_money_2 = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.tb_money = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.lab_info = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.AllWidth = 0;
            this.dSkinPanel2.Borders.BottomWidth = 0;
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.Silver;
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.btn_sure);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(4, 289);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(574, 74);
            this.dSkinPanel2.TabIndex = 1;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btn_sure
            // 
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(99)))), ((int)(((byte)(110)))));
            this.btn_sure.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(99)))), ((int)(((byte)(110)))));
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_sure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sure.ForeColor = System.Drawing.Color.White;
            this.btn_sure.HoverColor = System.Drawing.Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new System.Drawing.Point(406, 19);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = System.Drawing.Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 3;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new System.Drawing.Size(150, 40);
            this.btn_sure.TabIndex = 9;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "确定充值";
            this.btn_sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += new System.EventHandler(this.btn_sure_Click);
            // 
            // bh2
            // 
            blendColor1.Color = System.Drawing.Color.Transparent;
            blendColor1.Position = 1F;
            this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor1});
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // bh1
            // 
            blendColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(232)))), ((int)(((byte)(236)))));
            blendColor2.Position = 1F;
            this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[] {
            blendColor2});
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel1.Controls.Add(this.tb_money_2);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel1.Controls.Add(this.tb_money);
            this.dSkinPanel1.Controls.Add(this.dSkinPanel3);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSkinPanel1.Location = new System.Drawing.Point(4, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(574, 114);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // tb_money_2
            // 
            this.tb_money_2.BitmapCache = false;
            this.tb_money_2.BorderColor = System.Drawing.Color.Transparent;
            this.tb_money_2.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_money_2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_money_2.ForeColor = System.Drawing.Color.Red;
            this.tb_money_2.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_money_2.Location = new System.Drawing.Point(375, 57);
            this.tb_money_2.Name = "tb_money_2";
            this.tb_money_2.Size = new System.Drawing.Size(137, 34);
            this.tb_money_2.TabIndex = 10;
            this.tb_money_2.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_money_2.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_money_2.WaterText = "¥ 0.0";
            this.tb_money_2.WaterTextOffset = new System.Drawing.Point(15, 2);
            this.tb_money_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_money_2_KeyPress);
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new System.Drawing.Point(375, 26);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(85, 25);
            this.dSkinLabel1.TabIndex = 9;
            this.dSkinLabel1.Text = "赠送金额";
            // 
            // tb_money
            // 
            this.tb_money.BitmapCache = false;
            this.tb_money.BorderColor = System.Drawing.Color.Transparent;
            this.tb_money.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.tb_money.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_money.ForeColor = System.Drawing.Color.Red;
            this.tb_money.HoverBorderColor = System.Drawing.Color.Transparent;
            this.tb_money.Location = new System.Drawing.Point(78, 57);
            this.tb_money.Name = "tb_money";
            this.tb_money.Size = new System.Drawing.Size(137, 34);
            this.tb_money.TabIndex = 8;
            this.tb_money.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_money.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_money.WaterText = "¥ 0.0";
            this.tb_money.WaterTextOffset = new System.Drawing.Point(15, 2);
            this.tb_money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_money_KeyPress);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel3.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinPanel3.Borders.BottomWidth = 0;
            this.dSkinPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinPanel3.Borders.RightWidth = 0;
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinPanel3.Borders.TopWidth = 0;
            this.dSkinPanel3.Location = new System.Drawing.Point(271, 36);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(20, 55);
            this.dSkinPanel3.TabIndex = 7;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.Location = new System.Drawing.Point(78, 26);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(85, 25);
            this.dSkinLabel3.TabIndex = 2;
            this.dSkinLabel3.Text = "充值金额";
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel5.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dSkinPanel5.Location = new System.Drawing.Point(50, 164);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(474, 62);
            this.dSkinPanel5.TabIndex = 3;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // lab_info
            // 
            this.lab_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_info.AutoSize = false;
            this.lab_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_info.ForeColor = System.Drawing.Color.Gray;
            this.lab_info.Location = new System.Drawing.Point(7, 258);
            this.lab_info.Name = "lab_info";
            this.lab_info.Size = new System.Drawing.Size(553, 25);
            this.lab_info.TabIndex = 4;
            this.lab_info.Text = "当前会员号：55659   余额：¥0.00 ";
            this.lab_info.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form_User_Recharge
            // 
            this.AcceptButton = this.btn_sure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))));
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(203)))))};
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(30, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(582, 367);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.lab_info);
            this.Controls.Add(this.dSkinPanel5);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_User_Recharge";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.DimGray;
            this.ShadowWidth = 3;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "充值";
            this.Load += new System.EventHandler(this.Form_User_Recharge_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_User_Recharge_KeyDown);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinButton btn_sure;
        private DSkin.Controls.DSkinLinearGradientBrush bh2;
        private DSkin.Controls.DSkinLinearGradientBrush bh1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinTextBox tb_money;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinTextBox tb_money_2;
        private DSkin.Controls.DSkinLabel lab_info;
    }
}
