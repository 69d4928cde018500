/*
 * Reads a customer payment code from a barcode scanner into a full-window text box and charges the
 * order through a remote barcode-pay endpoint, choosing the wx or ali flow from PayType. Pressing
 * Enter with more than 10 characters, while no charge is running, starts callWxPay or callAliPay
 * on a background thread. While that thread runs, paying blocks a second charge and cancels
 * attempts to close the form. The worker posts its result to editCtrl through BeginInvoke: status
 * 1 shows the amount received and closes with DialogResult.OK, and any other status shows the text
 * in a message box. Order and PayType must be set before the form loads.
 */
using System;
using DSkin.Forms;
using System.Threading;
using System.Windows.Forms;
using static ixvotra.info;
using ixvotra.tool;

using DSkin.Controls;
using System.Drawing;
using System.Management;

namespace ixvotra
{
    public class Form_Pos_Cash_WxPay2 : MyForm
    {
        private System.ComponentModel.IContainer components = null;
        private DSkinTextBox tb_code;
        zOrder order;

        public delegate void BugTicketEventHandler(string text = null, Image img = null, int status = 0);

        /// <summary>
        /// Written by tb_code_KeyDown on the UI thread just before a worker starts, and then read
        /// by that worker to build the request.
        /// </summary>
        string auth_code = "";
        string payType;      //支付类型

        /// <summary>
        /// True for the whole run of callWxPay or callAliPay. It is reset after their catch blocks,
        /// so an exception still clears it.
        /// </summary>
        bool paying;
        /// <summary>
        /// Only changes the caption on load; the charged amount still comes from Order.
        /// </summary>
        bool isTest;

        System.Threading.Thread forPayStatus;

        /// <summary>
        /// editCtrl ignores every callback while this is false; Load sets it to true.
        /// </summary>
        bool getPayStatus = true;
        
        public Form_Pos_Cash_WxPay2()
        {
            InitializeComponent();
        }

        public zOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        public bool IsTest
        {
            get { return isTest; }
            set { isTest = value; }
        }
        public string PayType
{
    get { return payType; }
    set { payType = value; }
}
        /// <summary>
        /// Focusing tb_code lets scanner input land in the box at once. A payType other than "wx"
        /// or "ali" keeps the designer's caption.
        /// </summary>
        private void Form_Pos_Cash_WxPay_Load(object sender, EventArgs e)
        {
            getPayStatus = true;
            tb_code.Focus();

            if (payType == "wx")
            {
                this.Text = "使用扫码枪扫描微信付款码收款";
            }
            else if(payType=="ali")
            {
                this.Text = "使用扫码枪扫描支付宝付款码收款";
            }
            if (isTest)
            {
                this.Text += "\r\n支付0.1元测试设置是否正确";
            }
        }

        /// <summary>
        /// Runs on the UI thread. Status 1 means the payment succeeded, and any other status just
        /// displays text when text is given.
        /// </summary>
        public  void editCtrl(string text = null, Image img = null, int status = 0)
        {
            if (!getPayStatus)
            {
                return;
            }
            if (status == 1)           //付款完成
            {
                try
                {
                    Form_Pos_Cash_WxPay_Msg msg = new Form_Pos_Cash_WxPay_Msg();
                    msg.Info = "收到付款："+order.Money.ToString()+"元";
                    msg.Text = "店铺ID：" + zCon.shopId;
                    msg.ShowDialog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else  
            {
                if (text != null)
                {
                   MessageBox.Show(text);
                }
            }
        }

        //达到长度后直接支付
        public  void callWxPay()
        {
            paying = true;
            BugTicketEventHandler callback = editCtrl;

            try
            {
                // The fee is in cents (12.5 becomes 1250), and orderid is the shop id followed by
                // the order id, for example shop "S1" with order "1001" gives "S11001".
                string postData = "shopid=" + zCon.shopId + "&auth_code=" + auth_code + "&fee=" + ((order.Money) * 100).ToString() + "&orderid=" + zCon.shopId + order.OrderId;
                //请求
                HttpHelper http = new HttpHelper();
                string data = http.GetHtml("http://user.payhost.example/wxpay/do/barpay.php", "POST", postData);

                // ORDERPAID counts as success as well, so an order already paid on the remote side
                // still closes the form with OK.
                if (data.Contains("SUCCESS") || data.Contains("ORDERPAID"))
                {
                    BeginInvoke(callback, data, null, 1);
                }
                else if (data.Contains("USERPAYING"))            //支付中
                {
                    // Polls the query endpoint up to 30 times, one second apart, so a customer who
                    // is still confirming has about 30 seconds. Only a reply containing SUCCESS
                    // ends the loop as paid.
                    bool isOk = false;
                    int secondsLeft = 30;
                    while (secondsLeft>0)
                    {
                        System.Threading.Thread.Sleep(1000);
                        secondsLeft--;
                        data = http.GetHtml("http://user.payhost.example/wxpay/do/jy_orderquery.php", "POST", postData);
                        if (data.Contains("SUCCESS"))
                        {
                            isOk = true;
                            break;
                        }
                        else if (data == "")
                        {
                            isOk = false;
                            break;
                        }
                        else
                        {
                            isOk = false;
                        }

                    }

                    if (isOk)
                    {
                        BeginInvoke(callback, null, null, 1);    
                    }
                    else
                    {
                        BeginInvoke(callback, "支付超时，请重新扫码！", null, 0);    
                    }
                }
                else           //支付失败
                {
                    // An empty reply is replaced with a generic retry message so that editCtrl has
                    // something to show.
                    if (data == "")
                    {
                        data = "用户取消支付或系统错误，请重新扫码支付！";
                    }

                    BeginInvoke(callback, data, null, 0);                    
                }

            
            }
            catch (Exception ex1)
            {
                BeginInvoke(callback, "请求失败，请检查网络后重试！", null, 0);    
            }

            paying = false;
        }

        //支付宝付款
        //达到长度后直接支付--支付宝
        public  void callAliPay()
        {
            paying = true;
            BugTicketEventHandler callback = editCtrl;
            try
            {
                // Unlike the wx flow, the fee here is Money without scaling, so 12.5 is sent as
                // 12.5.
                string postData = "shopid=" + zCon.shopId + "&auth_code=" + auth_code + "&fee=" + (order.Money) + "&orderid=" + zCon.shopId + order.OrderId;
                //请求
                HttpHelper http = new HttpHelper();
                string data = http.GetHtml("http://user.payhost.example/alipay/f2fpay/barpay.php", "POST", postData);
                // Success is detected by substring: either the success text or the
                // already-succeeded trade code.
                if (data.Contains("支付成功") || data.Contains("ACQ.TRADE_HAS_SUCCESS"))
                {
                    BeginInvoke(callback, data, null, 1);
                }
                else           //支付失败
                {
                    if (data == "")
                    {
                        data = "支付失败，请重新扫码支付！";
                    }

                    BeginInvoke(callback, data, null, 0);
                }
            }
            catch (Exception ex1)
            {
                BeginInvoke(callback, "请求失败，请检查网络后重试！", null, 0);
            }

            paying = false;

        }
        //得到支付记录
        public void getPayRecord()
        {
        }

        private void lab1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels any close while a charge is in flight, so the result always has a form to report
        /// to.
        /// </summary>
        private void Form_Pos_Cash_WxPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (paying)
            {
                zTool.msg("正在收款，请不要关闭窗口！", false);
                e.Cancel = true;
            }
           
        }

        /// <summary>
        /// Leaving the box pulls focus straight back and clears it, so the next scan always lands
        /// here.
        /// </summary>
        private void tb_code_Leave(object sender, EventArgs e)
        {
            tb_code.Focus();
            tb_code.Text = "";
        }

        /// <summary>
        /// Clears leftover text, including the designer's initial value, before a scan is typed in.
        /// </summary>
        private void tb_code_Enter(object sender, EventArgs e)
        {
            tb_code.Text = "";
        }

        /// <summary>
        /// A scanner ends its input with Enter. Codes of 10 characters or fewer, or an Enter
        /// pressed while a charge runs, only clear the box. The caption changes before payType is
        /// checked, so it also changes when neither flow starts.
        /// </summary>
        private void tb_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                auth_code = tb_code.Text.Trim();
                if (auth_code.Length > 10 && !paying)
                {
                    this.Text = "正在收款。。。";
                    if(payType == "wx")
                    {
                        Thread payThread = new Thread(callWxPay);
                        payThread.IsBackground = true;
                        payThread.Start();
                    }
                    else if(payType == "ali")
                    {
                        Thread payThread = new Thread(callAliPay);
                        payThread.IsBackground = true;
                        payThread.Start();
                    }

                    tb_code.Text = "";
                }
                else
                {
                    tb_code.Text = "";
                    
                }
            }
        }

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
            this.tb_code = new DSkin.Controls.DSkinTextBox();
            this.SuspendLayout();
            // 
            // tb_code
            // 
            this.tb_code.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_code.BitmapCache = false;
            this.tb_code.BorderColor = System.Drawing.Color.Transparent;
            this.tb_code.Borders.AllWidth = 0;
            this.tb_code.Borders.BottomWidth = 0;
            this.tb_code.Borders.LeftWidth = 0;
            this.tb_code.Borders.RightWidth = 0;
            this.tb_code.Borders.TopWidth = 0;
            this.tb_code.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_code.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_code.ForeColor = System.Drawing.Color.Gray;
            this.tb_code.Location = new System.Drawing.Point(4, 64);
            this.tb_code.Name = "tb_code";
            this.tb_code.Size = new System.Drawing.Size(370, 19);
            this.tb_code.TabIndex = 0;
            this.tb_code.Text = "555555555555";
            this.tb_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_code.TransparencyKey = System.Drawing.Color.Empty;
            this.tb_code.WaterFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_code.WaterText = "";
            this.tb_code.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.tb_code.Enter += new System.EventHandler(this.tb_code_Enter);
            this.tb_code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_code_KeyDown);
            this.tb_code.Leave += new System.EventHandler(this.tb_code_Leave);
            // 
            // Form_Pos_Cash_WxPay2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderColor = System.Drawing.Color.Gray;
            this.BorderWidth = 0;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.Red;
            this.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 60;
            this.CaptionOffset = new System.Drawing.Point(40, 20);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(378, 112);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.tb_code);
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Cash_WxPay2";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.Transparent;
            this.ShadowWidth = 1;
            this.Text = "使用扫码枪扫描客户付款码收款";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Pos_Cash_WxPay_FormClosing);
            this.Load += new System.EventHandler(this.Form_Pos_Cash_WxPay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
