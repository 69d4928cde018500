using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 上传升级程序
    /// </summary>
    public class frmUpgraderUpload : frmBase
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtFile;
        private TextBox txtVersion;
        private TextBox txtUser;
        private Button btnBrowse;
        private Button btnUpload;
        private Button btnClose;
        /// <summary>
        /// 是否上传成功
        /// </summary>
        private bool OK = false;

        public frmUpgraderUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally. Returns true only if an upload succeeded before the form was
        /// closed.
        /// </summary>
        public static bool Execute()
        {
            using (frmUpgraderUpload frm = new frmUpgraderUpload())
            {
                frm.ShowDialog();
                return frm.OK;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "升级程序(*.exe)|*.exe|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK) txtFile.Text = dlg.FileName;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty path, so this also catches the case where no file
            // was chosen.
            if (!File.Exists(txtFile.Text) || txtVersion.Text.Trim() == "")
            {
                Msg.Warning("请选择升级程序并输入版本号!");
                return;
            }
            UpgraderFileInfo fi = new UpgraderFileInfo();
            fi.FileBody = File.ReadAllBytes(txtFile.Text);
            fi.VersionNo = txtVersion.Text.Trim();
            fi.UploadUser = txtUser.Text.Trim();
            // Only the file name is stored, not the local path.
            fi.UpgraderName = Path.GetFileName(txtFile.Text);
            // The upload counts as successful only when the result is greater than zero.
            if (UpgraderController.CreateDownloader().UploadUpgrader(fi) > 0)
            {
                OK = true;
                Msg.ShowInformation("上传成功!");
                Close();
            }
            else
                Msg.Warning("上传失败!");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtFile = new TextBox();
            this.txtVersion = new TextBox();
            this.txtUser = new TextBox();
            this.btnBrowse = new Button();
            this.btnUpload = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.Text = "升级程序：";
            // 
            // txtFile
            // 
            this.txtFile.Location = new Point(83, 15);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new Size(260, 21);
            this.txtFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(349, 13);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(69, 25);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.Text = "版本号：";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new Point(83, 45);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new Size(150, 21);
            this.txtVersion.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.Text = "上传用户：";
            // 
            // txtUser
            // 
            this.txtUser.Location = new Point(83, 75);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(150, 21);
            this.txtUser.TabIndex = 3;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new Point(246, 112);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(80, 30);
            this.btnUpload.TabIndex = 4;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(338, 112);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmUpgraderUpload
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 154);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgraderUpload";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "上传升级程序";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
