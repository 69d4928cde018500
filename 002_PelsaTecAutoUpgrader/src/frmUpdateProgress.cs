using System.Drawing;
using System.Windows.Forms;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级包下载进度
    /// </summary>
    public class frmUpdateProgress : frmBase, IProgressUI
    {
        private static frmUpdateProgress _Instance;
        private Label lblTotal;
        private Label lblInfo;
        private ProgressBar progressBar1;

        public frmUpdateProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A closed form is disposed, so the IsDisposed check creates a fresh form after CloseUI.
        /// </summary>
        public static frmUpdateProgress GetInstance()
        {
            if (_Instance == null || _Instance.IsDisposed)
                _Instance = new frmUpdateProgress();
            return _Instance;
        }

        public void ShowCopyInfo(string filePath)
        {
            lblInfo.Text = "正在下载：" + filePath;
            // Each update pumps messages so the form repaints even when the caller keeps the UI
            // thread busy.
            Application.DoEvents();
        }

        public void ShowCopyIndex(int current, int total)
        {
            // Maximum is set before Value so a larger total is applied first. current must lie
            // between 0 and total, or ProgressBar throws.
            progressBar1.Maximum = total;
            progressBar1.Value = current;
            Application.DoEvents();
        }

        public void ShowTotalInfo(int total)
        {
            lblTotal.Text = "共有" + total.ToString() + "个升级包";
            Application.DoEvents();
        }

        public void ShowUI()
        {
            Show();
            Application.DoEvents();
        }

        public void CloseUI()
        {
            Close();
            Application.DoEvents();
        }

        private void InitializeComponent()
        {
            this.lblTotal = new Label();
            this.lblInfo = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(12, 12);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(0, 12);
            this.lblTotal.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new Point(12, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0, 12);
            this.lblInfo.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 60);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(376, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // frmUpdateProgress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmUpdateProgress";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "正在下载升级包";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
