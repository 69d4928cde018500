/*
 * Modal dialog that shows each pending package's upload time and remark and asks whether to
 * upgrade. Execute builds the form, fills the text box through LoadData, shows it with ShowDialog,
 * then returns OK. Only the two buttons set OK, so closing the window any other way returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PelsaTec.AutoUpgrader.BLL;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级包信息
    /// </summary>
    public class frmPackageInfo : frmBase
    {
        private Label label1;
        private TextBox txtRemark;
        private Button btnClose;
        private Button btnUpload;
        private Label label2;
        private Label label3;
        /// <summary>
        /// 用于判断是否要升级
        /// </summary>
        private bool OK = false; 
        private IContainer components = null;
        
        public frmPackageInfo()
        {
            InitializeComponent();
        }

        private void frmPackageInfo_Load(object sender, EventArgs e)
        {
      
        }

        internal static bool Execute(List<DownloadFileInfo> files)
        {
            frmPackageInfo frm = new frmPackageInfo();
            frm.LoadData(files);
            frm.ShowDialog();
            // ShowDialog blocks until Close, so OK already holds the button choice here.
            return frm.OK;
        }

        private void LoadData(List<DownloadFileInfo> files)
        {
            StringBuilder sb = new StringBuilder();  
            foreach(DownloadFileInfo item in files)
            {
                // Every item needs a CreationTime, because .Value on an empty one throws.
                sb.AppendLine(">>上传时间：" + item.CreationTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                // An empty remark is replaced with a fixed notice; a null remark is not equal to
                // "" and adds only a line break.
                sb.AppendLine(item.Remark == "" ? "没有备注信息." : item.Remark);
                sb.AppendLine();
            }
            txtRemark.Text = sb.ToString();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // OK is set before Close, so Execute reads it after the dialog returns.
            OK = true;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            OK = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.btnClose = new Button();
            this.btnUpload = new Button();
            this.txtRemark = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(12, 380);
            this.label3.Name = "label3";
            this.label3.Size = new Size(429, 1);
            this.label3.TabIndex = 101;
            // 
            // btnClose
            // 
            this.btnClose.Image = Properties.Resources._24_Exit;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(232, 391);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new Padding(5, 0, 10, 0);
            this.btnClose.Size = new Size(95, 36);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "取消";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Image = Properties.Resources.Website_Download_32px_1134606_easyicon_net;
            this.btnUpload.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUpload.Location = new Point(113, 391);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Padding = new Padding(2, 0, 10, 0);
            this.btnUpload.Size = new Size(95, 36);
            this.btnUpload.TabIndex = 0;
            this.btnUpload.Text = "升级";
            this.btnUpload.TextAlign = ContentAlignment.MiddleRight;
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.White;
            this.txtRemark.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtRemark.Location = new Point(10, 24);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ScrollBars = ScrollBars.Vertical;
            this.txtRemark.Size = new Size(436, 314);
            this.txtRemark.TabIndex = 100;
            this.txtRemark.Text = "afg1354\r\n32452345234zdfsgdfg\r\nadfasdf";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(101, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "发现最新升级包：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(84, 353);
            this.label1.Name = "label1";
            this.label1.Size = new Size(272, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "您的程序版本较旧，需要更新版本吗?";
            // 
            // frmPackageInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(453, 440);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPackageInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "最新升级包信息";
            this.Load += new EventHandler(this.frmPackageInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
