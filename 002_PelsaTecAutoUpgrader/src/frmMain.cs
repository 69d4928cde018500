/*
 * Main upgrader window. It shows the downloader name and connection state, lists server packages
 * in a grid, and builds and uploads three kinds of package. On load and on each test,
 * CheckConnection enables or disables the package group and upgrade buttons, and reloads the grid
 * when connected. The file, run-program and delete-file buttons each make a PackageFile with a
 * generated version, pack it to a temp file, upload it and refresh the grid. Upgrade runs the
 * controller with the progress window attached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PelsaTec.AutoUpgrader.DAL;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级主窗体：连接状态、升级包管理、升级程序管理和立即升级
    /// </summary>
    public class frmMain : frmBase
    {
        /// <summary>
        /// Assigned in LoadPackages, which runs only after a successful check. The delete button
        /// sits in the group that stays disabled until then.
        /// </summary>
        DBHelper _DBHelper;
        private Label lblDownloader;
        private Label lblState;
        private Button btnTest;
        private GroupBox grpPackage;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn colVersionNo;
        private DataGridViewTextBoxColumn colFileType;
        private DataGridViewTextBoxColumn colFileSize;
        private DataGridViewTextBoxColumn colCreationTime;
        private DataGridViewTextBoxColumn colRemark;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtRemark;
        private TextBox txtFolder;
        private TextBox txtDeleteScript;
        private Button btnPackFiles;
        private Button btnRunProgram;
        private Button btnDeleteFiles;
        private Button btnDelPackage;
        private Button btnUpgrade;
        private Button btnUpgraderManager;
        private Button btnClose;
        private IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            lblDownloader.Text = "下载器：" + UpgraderController.GetDownloaderName();
            CheckConnection();
        }

        private void CheckConnection()
        {
            bool ok = UpgraderController.CheckConnection();
            lblState.Text = ok ? "连接状态：已连接" : "连接状态：连接失败，请检查" + UpgraderConfig.UpgraderConfigFile;
            // A failed check disables the group that holds every upload and delete control.
            grpPackage.Enabled = ok;
            btnUpgrade.Enabled = ok;
            btnUpgraderManager.Enabled = ok;
            if (ok) LoadPackages();
        }

        private void LoadPackages()
        {
            // A new DBHelper each time, and its connection is tested again before the grid is
            // bound.
            _DBHelper = new DBHelper();
            if (_DBHelper.TestConnection())
            {
                // Only the designer columns are shown, bound by DataPropertyName such as VersionNo
                // or FileSize. Any other table columns stay hidden.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = _DBHelper.GetPackageTable();
            }
        }

        /// <summary>
        /// 打包并上传升级包，包版本号即上传的版本号
        /// </summary>
        internal bool UploadPackage(PackageFile pkg, string remark)
        {
            pkg.Remark = remark;
            // The temp file is named after the package version, as version.pkg in the user temp
            // folder. It is deleted once AddFile returns, whatever the result.
            string pkgFile = Path.Combine(Path.GetTempPath(), pkg.PackingNo + ".pkg");
            pkg.Packing(pkg.PackingNo, true, pkgFile);
            bool ok = new PackageUploader().AddFile(pkg.PackingNo, pkgFile, remark);
            File.Delete(pkgFile);
            // The grid reloads only after a successful upload.
            if (ok) LoadPackages();
            return ok;
        }

        private void ShowUploadResult(bool ok)
        {
            if (ok)
                Msg.ShowInformation("上传成功!");
            else
                Msg.Warning("上传失败!");
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            CheckConnection();
        }

        //上传文件包
        private void btnPackFiles_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                if (dlg.ShowDialog() != DialogResult.OK) return;
                PackageFile pkg = new PackageFile(PackageFile.GeneratePackageVersion());
                // The trimmed text of the target folder box is passed along with the chosen files.
                pkg.AddPackingFile(dlg.FileNames, "", txtFolder.Text.Trim());
                ShowUploadResult(UploadPackage(pkg, txtRemark.Text));
            }
        }

        //上传运行程序命令包
        private void btnRunProgram_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                PackageFile pkg = new PackageFile(PackageFile.GeneratePackageVersion());
                // A command package whose single CmdRunProgram item carries the chosen file name.
                pkg.PackageType = PackageType.Command;
                pkg.Files.Add(new CmdRunProgram(dlg.FileName));
                ShowUploadResult(UploadPackage(pkg, txtRemark.Text));
            }
        }

        //上传删除文件命令包
        private void btnDeleteFiles_Click(object sender, EventArgs e)
        {
            // The lines are joined with CRLF into one script. Whitespace-only input is rejected
            // before any package is built.
            string script = string.Join("\r\n", txtDeleteScript.Lines);
            if (script.Trim() == "")
            {
                Msg.Warning("请输入要删除的文件!");
                return;
            }
            PackageFile pkg = new PackageFile(PackageFile.GeneratePackageVersion());
            pkg.PackageType = PackageType.Command;
            pkg.Files.Add(new CmdDeleteFile(script));
            ShowUploadResult(UploadPackage(pkg, txtRemark.Text));
        }

        //删除包
        private void btnDelPackage_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted, even if several are selected.
            if (dataGridView1.SelectedRows.Count == 0) return;
            DataRowView drv = dataGridView1.SelectedRows[0].DataBoundItem as DataRowView;
            if (drv != null && Msg.AskQuestion("确定要删除吗?"))
            {
                // The server row is deleted by VersionNo first. If that returns false, the grid is
                // left as it is and nothing is shown.
                if (_DBHelper.DeletePackage(drv.Row["VersionNo"].ToString()))
                {
                    // Removes the row from the bound table, so the grid updates without a reload.
                    drv.Delete();
                    Msg.ShowInformation("删除成功!");
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            IDownloader downloader = UpgraderController.CreateDownloader();
            // Each click creates and tests a new downloader. The progress window is attached only
            // after a successful test.
            if (downloader.TestConnection())
            {
                downloader.ProgressUI = frmUpdateProgress.GetInstance();
                // The controller is run with an empty argument array.
                UpgraderController.ExecuteByMainProgramCall(downloader, new string[0]);
            }
            else
                Msg.Warning("连接升级服务器失败！");
        }

        private void btnUpgraderManager_Click(object sender, EventArgs e)
        {
            // Modal, owned by this form, and disposed once closed.
            using (frmUpgraderManager frm = new frmUpgraderManager())
                frm.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid, text boxes and package buttons are children of grpPackage, so disabling the
        /// group disables all of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDownloader = new Label();
            this.lblState = new Label();
            this.btnTest = new Button();
            this.grpPackage = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.colVersionNo = new DataGridViewTextBoxColumn();
            this.colFileType = new DataGridViewTextBoxColumn();
            this.colFileSize = new DataGridViewTextBoxColumn();
            this.colCreationTime = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtRemark = new TextBox();
            this.txtFolder = new TextBox();
            this.txtDeleteScript = new TextBox();
            this.btnPackFiles = new Button();
            this.btnRunProgram = new Button();
            this.btnDeleteFiles = new Button();
            this.btnDelPackage = new Button();
            this.btnUpgrade = new Button();
            this.btnUpgraderManager = new Button();
            this.btnClose = new Button();
            this.grpPackage.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDownloader
            // 
            this.lblDownloader.AutoSize = true;
            this.lblDownloader.Location = new Point(12, 12);
            this.lblDownloader.Name = "lblDownloader";
            this.lblDownloader.Size = new Size(53, 12);
            this.lblDownloader.TabIndex = 0;
            this.lblDownloader.Text = "下载器：";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new Point(12, 34);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(65, 12);
            this.lblState.TabIndex = 1;
            this.lblState.Text = "连接状态：";
            // 
            // btnTest
            // 
            this.btnTest.Location = new Point(538, 14);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new Size(90, 28);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "测试连接";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            // 
            // grpPackage
            // 
            this.grpPackage.Controls.Add(this.dataGridView1);
            this.grpPackage.Controls.Add(this.label1);
            this.grpPackage.Controls.Add(this.txtRemark);
            this.grpPackage.Controls.Add(this.label2);
            this.grpPackage.Controls.Add(this.txtFolder);
            this.grpPackage.Controls.Add(this.label3);
            this.grpPackage.Controls.Add(this.txtDeleteScript);
            this.grpPackage.Controls.Add(this.btnPackFiles);
            this.grpPackage.Controls.Add(this.btnRunProgram);
            this.grpPackage.Controls.Add(this.btnDeleteFiles);
            this.grpPackage.Controls.Add(this.btnDelPackage);
            this.grpPackage.Location = new Point(12, 58);
            this.grpPackage.Name = "grpPackage";
            this.grpPackage.Size = new Size(616, 346);
            this.grpPackage.TabIndex = 3;
            this.grpPackage.TabStop = false;
            this.grpPackage.Text = "升级包";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colVersionNo,
            this.colFileType,
            this.colFileSize,
            this.colCreationTime,
            this.colRemark});
            this.dataGridView1.Location = new Point(10, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(596, 180);
            this.dataGridView1.TabIndex = 0;
            // 
            // colVersionNo
            // 
            this.colVersionNo.DataPropertyName = "VersionNo";
            this.colVersionNo.HeaderText = "版本";
            this.colVersionNo.Name = "colVersionNo";
            this.colVersionNo.ReadOnly = true;
            this.colVersionNo.Width = 140;
            // 
            // colFileType
            // 
            this.colFileType.DataPropertyName = "FileType";
            this.colFileType.HeaderText = "类型";
            this.colFileType.Name = "colFileType";
            this.colFileType.ReadOnly = true;
            this.colFileType.Width = 50;
            // 
            // colFileSize
            // 
            this.colFileSize.DataPropertyName = "FileSize";
            this.colFileSize.HeaderText = "大小(KB)";
            this.colFileSize.Name = "colFileSize";
            this.colFileSize.ReadOnly = true;
            this.colFileSize.Width = 70;
            // 
            // colCreationTime
            // 
            this.colCreationTime.DataPropertyName = "CreationTime";
            this.colCreationTime.HeaderText = "上传时间";
            this.colCreationTime.Name = "colCreationTime";
            this.colCreationTime.ReadOnly = true;
            this.colCreationTime.Width = 130;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.Width = 160;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 212);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(80, 208);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(526, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 240);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.Text = "目标目录：";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new Point(80, 236);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new Size(200, 21);
            this.txtFolder.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 268);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.Text = "删除文件：";
            // 
            // txtDeleteScript
            // 
            this.txtDeleteScript.Location = new Point(80, 264);
            this.txtDeleteScript.Multiline = true;
            this.txtDeleteScript.Name = "txtDeleteScript";
            this.txtDeleteScript.ScrollBars = ScrollBars.Vertical;
            this.txtDeleteScript.Size = new Size(526, 36);
            this.txtDeleteScript.TabIndex = 3;
            // 
            // btnPackFiles
            // 
            this.btnPackFiles.Location = new Point(80, 308);
            this.btnPackFiles.Name = "btnPackFiles";
            this.btnPackFiles.Size = new Size(120, 28);
            this.btnPackFiles.TabIndex = 4;
            this.btnPackFiles.Text = "上传文件包";
            this.btnPackFiles.UseVisualStyleBackColor = true;
            this.btnPackFiles.Click += new EventHandler(this.btnPackFiles_Click);
            // 
            // btnRunProgram
            // 
            this.btnRunProgram.Location = new Point(206, 308);
            this.btnRunProgram.Name = "btnRunProgram";
            this.btnRunProgram.Size = new Size(130, 28);
            this.btnRunProgram.TabIndex = 5;
            this.btnRunProgram.Text = "上传运行程序命令";
            this.btnRunProgram.UseVisualStyleBackColor = true;
            this.btnRunProgram.Click += new EventHandler(this.btnRunProgram_Click);
            // 
            // btnDeleteFiles
            // 
            this.btnDeleteFiles.Location = new Point(342, 308);
            this.btnDeleteFiles.Name = "btnDeleteFiles";
            this.btnDeleteFiles.Size = new Size(130, 28);
            this.btnDeleteFiles.TabIndex = 6;
            this.btnDeleteFiles.Text = "上传删除文件命令";
            this.btnDeleteFiles.UseVisualStyleBackColor = true;
            this.btnDeleteFiles.Click += new EventHandler(this.btnDeleteFiles_Click);
            // 
            // btnDelPackage
            // 
            this.btnDelPackage.Location = new Point(486, 308);
            this.btnDelPackage.Name = "btnDelPackage";
            this.btnDelPackage.Size = new Size(120, 28);
            this.btnDelPackage.TabIndex = 7;
            this.btnDelPackage.Text = "删除选择项";
            this.btnDelPackage.UseVisualStyleBackColor = true;
            this.btnDelPackage.Click += new EventHandler(this.btnDelPackage_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new Point(254, 416);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new Size(120, 32);
            this.btnUpgrade.TabIndex = 4;
            this.btnUpgrade.Text = "立即升级";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new EventHandler(this.btnUpgrade_Click);
            // 
            // btnUpgraderManager
            // 
            this.btnUpgraderManager.Location = new Point(380, 416);
            this.btnUpgraderManager.Name = "btnUpgraderManager";
            this.btnUpgraderManager.Size = new Size(120, 32);
            this.btnUpgraderManager.TabIndex = 5;
            this.btnUpgraderManager.Text = "升级程序管理";
            this.btnUpgraderManager.UseVisualStyleBackColor = true;
            this.btnUpgraderManager.Click += new EventHandler(this.btnUpgraderManager_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(508, 416);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 460);
            this.Controls.Add(this.lblDownloader);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.grpPackage);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnUpgraderManager);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PelsaTec 自动升级";
            this.Load += new EventHandler(this.frmMain_Load);
            this.grpPackage.ResumeLayout(false);
            this.grpPackage.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
