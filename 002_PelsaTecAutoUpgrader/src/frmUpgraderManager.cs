/*
 * Admin form that lists the uploaded upgrader programs from the database, deletes the selected
 * one, and opens frmUpgraderUpload to add another. On Load it reads the configuration, creates the
 * DBHelper, and binds the grid only if the connection test passes. The four grid columns map by
 * DataPropertyName to VersionNo, UploadTime, UploadUser and UpgraderName, and both buttons work
 * through the same _DBHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PelsaTec.AutoUpgrader.BLL;
using PelsaTec.AutoUpgrader.Model;
using PelsaTec.AutoUpgrader.DAL;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级程序管理
    /// </summary>
    public class frmUpgraderManager : frmBase
    {
        DBHelper _DBHelper;
        private Button btnDel;
        private Panel panel4;
        private DataGridView dataGridView2;
        private Panel panel7;
        private PictureBox pictureBox1;
        private Label label1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column2;
        private Button btnUploadUpgrader;
        private IContainer components = null;
        public frmUpgraderManager()
        {
            InitializeComponent();
        }

        private void PackageManager_Load(object sender, EventArgs e)
        {
            UpgraderConfig.ReadConfig();
            _DBHelper = new DBHelper();
            // When the test fails, the grid stays empty but _DBHelper is still set, so the buttons
            // can still call it.
            if (_DBHelper.TestConnection())
            {
                // Turning off auto-generation limits the grid to the four designer columns.
                dataGridView2.AutoGenerateColumns = false;
                dataGridView2.DataSource = _DBHelper.GetUpgraderTable();
               
            }
        }

        //删除包
        private void btnDel_Click(object sender, EventArgs e)
        {
            // FullRowSelect makes a selection whole rows; only the first selected row is used.
            if (dataGridView2.SelectedRows.Count == 0) return;
            DataGridViewRow row = dataGridView2.SelectedRows[0];
            if (row.DataBoundItem != null)
            {
                if (Msg.AskQuestion("确定要删除吗?"))
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    // The row is deleted by its VersionNo; only after the database delete succeeds
                    // is it marked deleted in the bound view, which drops it from the grid.
                    if (_DBHelper.DeleteUpgrader(drv.Row["VersionNo"].ToString()))
                    {
                        drv.Delete();
                        Msg.ShowInformation("删除成功!");
                    }
                }
            }
        }

        //升级包项目改变时执行
        private void dataGridView2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        //上传程序
        private void btnUploadUpgrader_Click(object sender, EventArgs e)
        {
            // The grid is rebound to a fresh table only when the upload dialog reports success.
            bool res = frmUpgraderUpload.Execute();
            if (res) dataGridView2.DataSource = _DBHelper.GetUpgraderTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is docked at the top at 320 pixels high, which leaves room below for the
        /// buttons at y 329 inside panel4.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUpgraderManager));
            this.panel4 = new Panel();
            this.btnUploadUpgrader = new Button();
            this.btnDel = new Button();
            this.dataGridView2 = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel7 = new Panel();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnUploadUpgrader);
            this.panel4.Controls.Add(this.btnDel);
            this.panel4.Controls.Add(this.dataGridView2);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(687, 378);
            this.panel4.TabIndex = 11;
            // 
            // btnUploadUpgrader
            // 
            this.btnUploadUpgrader.Image = Properties.Resources.Publish_32x321;
            this.btnUploadUpgrader.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUploadUpgrader.Location = new Point(11, 329);
            this.btnUploadUpgrader.Name = "btnUploadUpgrader";
            this.btnUploadUpgrader.Size = new Size(119, 38);
            this.btnUploadUpgrader.TabIndex = 3;
            this.btnUploadUpgrader.Text = "上传升级程序";
            this.btnUploadUpgrader.TextAlign = ContentAlignment.MiddleRight;
            this.btnUploadUpgrader.UseVisualStyleBackColor = true;
            this.btnUploadUpgrader.Click += new EventHandler(this.btnUploadUpgrader_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = ((Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDel.Location = new Point(136, 329);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(117, 38);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除选择项 ";
            this.btnDel.TextAlign = ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2,
            this.Column2});
            this.dataGridView2.Dock = DockStyle.Top;
            this.dataGridView2.Location = new Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(687, 320);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.RowEnter += new DataGridViewCellEventHandler(this.dataGridView2_RowEnter);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "VersionNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "版本";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "UploadTime";
            this.dataGridViewTextBoxColumn3.HeaderText = "上传时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "UploadUser";
            this.dataGridViewTextBoxColumn2.HeaderText = "上传用户";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "UpgraderName";
            this.Column2.HeaderText = "程序名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.pictureBox1);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(687, 52);
            this.panel7.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(59, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "升级程序管理";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(12, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmUpgraderManager
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(687, 430);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel7);
            this.Name = "frmUpgraderManager";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "升级程序管理";
            this.Load += new EventHandler(this.PackageManager_Load);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
