using DSkin.Common;
using DSkin.Controls;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixvotra
{
	public class Form_Goods_MultiEdit : WinForm
	{
		private IContainer components;

		private GroupBox groupBox2;

		private Button btn_save;

		private Button btn_cancel;

		private RadioButton dz_n;

		private RadioButton dz_y;

		private RadioButton dz_0;

		private GroupBox groupBox1;

		private RadioButton jf_0;

		private RadioButton jf_n;

		private RadioButton jf_y;

		private GroupBox groupBox3;

		private RadioButton tag_0;

		private RadioButton tag_y;

		private ComboBox tb_tag;

		/// <summary>
		/// Rows chosen by the caller. The text in each row's second cell (Cells[1]) is matched
		/// against tm, and every row gets one UPDATE when saving.
		/// </summary>
		private Collection<DSkinGridListRow> items = new Collection<DSkinGridListRow>();

		private ixvotra.data.SqlHepler zSqlite = new ixvotra.data.SqlHepler();

		public Collection<DSkinGridListRow> Items
		{
			get
			{
				return items;
			}
			set
			{
				items = value;
			}
		}

		public Form_Goods_MultiEdit()
		{
			InitializeComponent();
		}

		private void tb_sl_KeyPress(object sender, KeyPressEventArgs e)
		{
			ixvotra.tool.zTool.justInt(sender, e, false);
		}

		private void tb_price_in_KeyPress(object sender, KeyPressEventArgs e)
		{
			ixvotra.tool.zTool.justInt(sender, e, false);
		}

		private void Form_Jin_Caigou_Sl_Load(object sender, EventArgs e)
		{
		}

		private void tb_price_in_TextChanged(object sender, EventArgs e)
		{
		}

		private void tb_sl_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each radio group maps to a flag: the first choice gives "0", the second gives "1", and
		/// the default "不更改" button gives "". An empty flag leaves that column out of the SET list.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			string jfFlag = "";
			string dzFlag = "";
			string newTag = "";
			if (jf_y.Checked)
			{
				jfFlag = "0";
			}
			else if (jf_n.Checked)
			{
				jfFlag = "1";
			}
			else
			{
				jfFlag = "";
			}
			if (dz_y.Checked)
			{
				dzFlag = "0";
			}
			else if (dz_n.Checked)
			{
				dzFlag = "1";
			}
			else
			{
				dzFlag = "";
			}
			if (tag_y.Checked)
			{
				// tb_tag is a DropDownList, so its Text is one of the loaded tags. If the list is
				// empty, Text is "", which leaves the tag unchanged even when tag_y is checked.
				newTag = tb_tag.Text;
			}
			else
			{
				newTag = "";
			}
			// The no-op assignment lets every optional clause start with a comma. If no group is
			// changed, each row still gets an UPDATE that alters nothing.
			string sql = "update goods set cdate=cdate";
			if (newTag != "" || dzFlag != "" || jfFlag != "")
			{
				if (newTag != "")
				{
					// Doubling quotes keeps the value inside its SQL literal, so a tag like a'b is
					// written as 'a''b'.
					sql = sql + ",tag='" + newTag.Replace("'", "''") + "'";
				}
				if (dzFlag != "")
				{
					sql = sql + ",dz='" + dzFlag + "'";
				}
				if (jfFlag != "")
				{
					sql = sql + ",jf='" + jfFlag + "'";
				}
			}
			foreach (DSkinGridListRow item in items)
			{
				// A null cell becomes "", which matches only rows whose tm is empty. Three rows
				// produce three separate statements.
				string barcode = item.Cells[1].Text ?? "";
				zSqlite.doSql(sql + " where tm='" + barcode.Replace("'", "''") + "'");
			}
			zTool.msg("批量设置完成，请刷新列表查看！", false);
			base.Close();
		}

		private void tb_price_in_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btn_save_Click(sender, e);
			}
		}

		private void tb_sl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btn_save_Click(sender, e);
			}
		}

		private void Form_Jin_Caigou_Sl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btn_save_Click(sender, e);
			}
		}

		private void btn_cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The tags are reloaded each time the form is shown, and the first one is preselected.
		/// </summary>
		private void Form_Goods_MultiEdit_Shown(object sender, EventArgs e)
		{
			tb_tag.Items.Clear();
			foreach (string tag in zSqlite.getTagList())
			{
				tb_tag.Items.Add(tag);
			}
			if (tb_tag.Items.Count > 0)
			{
				tb_tag.SelectedIndex = 0;
			}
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
		/// btn_save and btn_cancel set DialogResult OK and Cancel for a modal caller, and
		/// CancelButton maps Esc to btn_cancel.
		/// </summary>
		private void InitializeComponent()
		{
			groupBox2 = new System.Windows.Forms.GroupBox();
			dz_0 = new System.Windows.Forms.RadioButton();
			dz_n = new System.Windows.Forms.RadioButton();
			dz_y = new System.Windows.Forms.RadioButton();
			btn_save = new System.Windows.Forms.Button();
			btn_cancel = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			jf_0 = new System.Windows.Forms.RadioButton();
			jf_n = new System.Windows.Forms.RadioButton();
			jf_y = new System.Windows.Forms.RadioButton();
			groupBox3 = new System.Windows.Forms.GroupBox();
			tb_tag = new System.Windows.Forms.ComboBox();
			tag_0 = new System.Windows.Forms.RadioButton();
			tag_y = new System.Windows.Forms.RadioButton();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			groupBox3.SuspendLayout();
			SuspendLayout();
			groupBox2.Controls.Add(dz_0);
			groupBox2.Controls.Add(dz_n);
			groupBox2.Controls.Add(dz_y);
			groupBox2.Location = new System.Drawing.Point(12, 12);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(450, 74);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "允许打折";
			dz_0.AutoSize = true;
			dz_0.Checked = true;
			dz_0.Location = new System.Drawing.Point(28, 34);
			dz_0.Name = "dz_0";
			dz_0.Size = new System.Drawing.Size(59, 16);
			dz_0.TabIndex = 2;
			dz_0.TabStop = true;
			dz_0.Text = "不更改";
			dz_0.UseVisualStyleBackColor = true;
			dz_n.AutoSize = true;
			dz_n.Location = new System.Drawing.Point(204, 34);
			dz_n.Name = "dz_n";
			dz_n.Size = new System.Drawing.Size(59, 16);
			dz_n.TabIndex = 1;
			dz_n.Text = "不打折";
			dz_n.UseVisualStyleBackColor = true;
			dz_y.AutoSize = true;
			dz_y.Location = new System.Drawing.Point(115, 34);
			dz_y.Name = "dz_y";
			dz_y.Size = new System.Drawing.Size(71, 16);
			dz_y.TabIndex = 0;
			dz_y.Text = "参与打折";
			dz_y.UseVisualStyleBackColor = true;
			btn_save.DialogResult = System.Windows.Forms.DialogResult.OK;
			btn_save.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			btn_save.Location = new System.Drawing.Point(334, 357);
			btn_save.Name = "btn_save";
			btn_save.Size = new System.Drawing.Size(128, 35);
			btn_save.TabIndex = 2;
			btn_save.TabStop = false;
			btn_save.Text = "确定（Enter）";
			btn_save.UseVisualStyleBackColor = true;
			btn_save.Click += new System.EventHandler(btn_save_Click);
			btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_cancel.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			btn_cancel.Location = new System.Drawing.Point(200, 357);
			btn_cancel.Name = "btn_cancel";
			btn_cancel.Size = new System.Drawing.Size(128, 35);
			btn_cancel.TabIndex = 3;
			btn_cancel.TabStop = false;
			btn_cancel.Text = "取消（Esc）";
			btn_cancel.UseVisualStyleBackColor = true;
			btn_cancel.Click += new System.EventHandler(btn_cancel_Click);
			groupBox1.Controls.Add(jf_0);
			groupBox1.Controls.Add(jf_n);
			groupBox1.Controls.Add(jf_y);
			groupBox1.Location = new System.Drawing.Point(12, 92);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(450, 74);
			groupBox1.TabIndex = 4;
			groupBox1.TabStop = false;
			groupBox1.Text = "是否积分";
			jf_0.AutoSize = true;
			jf_0.Checked = true;
			jf_0.Location = new System.Drawing.Point(28, 34);
			jf_0.Name = "jf_0";
			jf_0.Size = new System.Drawing.Size(59, 16);
			jf_0.TabIndex = 2;
			jf_0.TabStop = true;
			jf_0.Text = "不更改";
			jf_0.UseVisualStyleBackColor = true;
			jf_n.AutoSize = true;
			jf_n.Location = new System.Drawing.Point(204, 34);
			jf_n.Name = "jf_n";
			jf_n.Size = new System.Drawing.Size(59, 16);
			jf_n.TabIndex = 1;
			jf_n.Text = "不积分";
			jf_n.UseVisualStyleBackColor = true;
			jf_y.AutoSize = true;
			jf_y.Location = new System.Drawing.Point(115, 34);
			jf_y.Name = "jf_y";
			jf_y.Size = new System.Drawing.Size(71, 16);
			jf_y.TabIndex = 0;
			jf_y.Text = "参与积分";
			jf_y.UseVisualStyleBackColor = true;
			groupBox3.Controls.Add(tb_tag);
			groupBox3.Controls.Add(tag_0);
			groupBox3.Controls.Add(tag_y);
			groupBox3.Location = new System.Drawing.Point(12, 172);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(450, 74);
			groupBox3.TabIndex = 5;
			groupBox3.TabStop = false;
			groupBox3.Text = "商品分类";
			tb_tag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			tb_tag.FlatStyle = System.Windows.Forms.FlatStyle.System;
			tb_tag.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			tb_tag.FormattingEnabled = true;
			tb_tag.Location = new System.Drawing.Point(180, 25);
			tb_tag.Name = "tb_tag";
			tb_tag.Size = new System.Drawing.Size(136, 24);
			tb_tag.TabIndex = 14;
			tag_0.AutoSize = true;
			tag_0.Checked = true;
			tag_0.Location = new System.Drawing.Point(28, 30);
			tag_0.Name = "tag_0";
			tag_0.Size = new System.Drawing.Size(59, 16);
			tag_0.TabIndex = 4;
			tag_0.TabStop = true;
			tag_0.Text = "不更改";
			tag_0.UseVisualStyleBackColor = true;
			tag_y.AutoSize = true;
			tag_y.Location = new System.Drawing.Point(115, 30);
			tag_y.Name = "tag_y";
			tag_y.Size = new System.Drawing.Size(59, 16);
			tag_y.TabIndex = 3;
			tag_y.Text = "更改为";
			tag_y.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btn_cancel;
			base.ClientSize = new System.Drawing.Size(474, 404);
			base.Controls.Add(groupBox3);
			base.Controls.Add(groupBox1);
			base.Controls.Add(btn_cancel);
			base.Controls.Add(btn_save);
			base.Controls.Add(groupBox2);
			base.Name = "Form_Goods_MultiEdit";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "批量设置";
			base.Load += new System.EventHandler(Form_Jin_Caigou_Sl_Load);
			base.Shown += new System.EventHandler(Form_Goods_MultiEdit_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_Jin_Caigou_Sl_KeyDown);
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			ResumeLayout(false);
		}
	}
}
