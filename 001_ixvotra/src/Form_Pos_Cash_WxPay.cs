/*
 * Shows a QR code that the customer scans to pay for the order supplied through Order. On load,
 * one background thread runs getPayRecord. A second thread records the pay URL remotely with
 * zTool.sendOrder, downloads a QR image for that URL and passes it to editCtrl through
 * BeginInvoke. editCtrl either updates the label and picture and prints the order with the QR
 * image, or, for status 1, stops the status thread, shows the amount paid and closes with
 * DialogResult.OK. Order must be set before the form loads.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

using DSkin.Forms;
using ixvotra.tool;
using ixvotra.data;

using DSkin.Controls;
using System.Drawing;
using System.Windows.Forms;


namespace ixvotra
{
    public  class Form_Pos_Cash_WxPay : MyForm
    {
        private System.ComponentModel.IContainer components = null;
        private DSkinPictureBox pb_qrcode;
        private DSkinLabel lab1;

        /// <summary>
        /// Must be assigned through Order before Load runs, because getQrCode reads Money and
        /// OrderId from it on a worker thread.
        /// </summary>
        zOrder order;

        /// <summary>
        /// Matches editCtrl's signature so that worker threads can hand it positional arguments
        /// through BeginInvoke.
        /// </summary>
        public delegate void BugTicketEventHandler(string text = null, Image img = null, int status = 0);

        Thread forPayStatus;
        /// <summary>
        /// Set true on Load and cleared both when payment completes and when the form is closing.
        /// </summary>
        bool getPayStatus = true;

        public Form_Pos_Cash_WxPay()
        {
            InitializeComponent();
        }

        public zOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        //窗口加载时生成二维码
        private void Form_Pos_Cash_WxPay_Load(object sender, EventArgs e)
        {
            getPayStatus = true;
            forPayStatus = new System.Threading.Thread(new System.Threading.ThreadStart(getPayRecord));
            forPayStatus.IsBackground = true;
            forPayStatus.Start();
            getGrCodeThread();
        }

        public void getGrCodeThread()
        {
            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(getQrCode));
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke. The status 1 branch acts only when forPayStatus
        /// exists, which Load always creates before any callback can arrive.
        /// </summary>
        public  void editCtrl(string text = null, Image img = null, int status = 0)
        {
            if (status == 1)           //付款完成
            {
                if (forPayStatus != null)
                {
                    getPayStatus = false;
                    forPayStatus.Abort();
                    Form_Pos_Cash_WxPay_Msg msg = new Form_Pos_Cash_WxPay_Msg();
                    msg.Info = "完成付款：" + order.Money.ToString() + "元";
                    msg.ShowDialog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else   //设置文字或显示图片
            {
                if (text != null)
                {
                    this.lab1.Text = text;
                }

                if (img != null)
                {
                    this.pb_qrcode.Image = img;
                    // Every non-null image that arrives triggers a print of the order with the QR
                    // image attached, tagged "wxpay".
                    new zPrint(null).printOrder(order, pb_qrcode.Image, false, "wxpay");
                }
            }
        }

        //得到二维码
        public  void getQrCode()
        {
            BugTicketEventHandler callback = editCtrl;

            try
            {
                // The fee is Money multiplied by 100, so an order of 12.5 is sent as 1250.
                string url = "http://user.payhost.example/wxpay/do/jsapi.php?fee=" + ((order.Money) * 100).ToString() + "&tid=" + order.OrderId;

                //添加到远程数据
                order.WxPayUrl = url;
                // The URL is stored on the order and sent before the QR download, so the remote
                // record carries it even if the image request then fails.
                zTool.sendOrder(order);

                // The pay URL is escaped because its own ? and & would otherwise be read as part
                // of the outer query.
                HttpWebRequest request = WebRequest.Create("http://qr.liantu.com/api.php?el=l&w=200&text=" + Uri.EscapeDataString(url)) as HttpWebRequest;
                request.Method = "GET";
                request.ProtocolVersion = HttpVersion.Version11;
                Stream requestStream = (request.GetResponse() as HttpWebResponse).GetResponseStream();
                try
                {
                    // Image.FromStream runs here on the worker thread. Only the finished image and
                    // the message cross to the UI thread.
                    BeginInvoke(callback, "扫描二维码付款！", Image.FromStream(requestStream), 0);
                }
                finally
                {
                    if (requestStream != null)
                        requestStream.Close();
                }
            }
            catch (Exception ex1)
            {
                // On any failure, the label shows an error through BeginInvoke and a modal Msg box
                // opens. The inner catch discards errors raised while reporting.
                try
                {
                    Msg msg = new Msg();
                    msg.Info = "获取支付二维码失败，请检查网络后重试！";
                    BeginInvoke(callback, "获取支付二维码失败！", null, 0);
                     msg.ShowDialog();
                }
                catch (Exception ex)
                {
                }
            }
        }
        //得到支付记录
        public void getPayRecord()
        {
        }

        private void lab1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the flag on every close, whether the user cancels or editCtrl closes the form
        /// after payment.
        /// </summary>
        private void Form_Pos_Cash_WxPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            getPayStatus = false;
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
            this.pb_qrcode = new DSkin.Controls.DSkinPictureBox();
            this.lab1 = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // pb_qrcode
            // 
            this.pb_qrcode.Borders.AllColor = System.Drawing.Color.Gray;
            this.pb_qrcode.Borders.BottomColor = System.Drawing.Color.Gray;
            this.pb_qrcode.Borders.LeftColor = System.Drawing.Color.Gray;
            this.pb_qrcode.Borders.RightColor = System.Drawing.Color.Gray;
            this.pb_qrcode.Borders.TopColor = System.Drawing.Color.Gray;
            this.pb_qrcode.Image = null;
            this.pb_qrcode.Images = null;
            this.pb_qrcode.Interval = 40;
            this.pb_qrcode.Location = new System.Drawing.Point(23, 37);
            this.pb_qrcode.Name = "pb_qrcode";
            this.pb_qrcode.Size = new System.Drawing.Size(200, 200);
            this.pb_qrcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_qrcode.TabIndex = 1;
            this.pb_qrcode.Text = "dSkinPictureBox1";
            // 
            // lab1
            // 
            this.lab1.AutoSize = false;
            this.lab1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lab1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.ForeColor = System.Drawing.Color.Red;
            this.lab1.Location = new System.Drawing.Point(4, 255);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(239, 26);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "正在生成二维码，请稍等。。。";
            this.lab1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form_Pos_Cash_WxPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Gray;
            this.CaptionCenter = true;
            this.CaptionOffset = new System.Drawing.Point(40, 0);
            this.ClientSize = new System.Drawing.Size(247, 285);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.pb_qrcode);
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Cash_WxPay";
            this.Text = "微信/支付宝";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Pos_Cash_WxPay_FormClosing);
            this.Load += new System.EventHandler(this.Form_Pos_Cash_WxPay_Load);
            this.ResumeLayout(false);
        }

    }

  
}
