/*
 * Shows an HTML notice read from help\notice.html under the application's startup folder inside a
 * scrollable label and sizes the form to fit it. The Escape key closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.Controls;
using static ixvotra.info;
using Newtonsoft.Json;

using ixvotra.tool;

namespace ixvotra
{
    public class Form_Notice : MyForm
    {
        private System.ComponentModel.IContainer components = null;
        private DSkinLinearGradientBrush bh1;
        private DSkinLinearGradientBrush bh2;
        private DSkinPen dSkinPen1;
        private DSkinHtmlLabel lab;
        private DSkinCheckBox dSkinCheckBox1;
        private List<zOrder> data = new List<zOrder>();

        public Form_Notice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape reaches this handler even
        /// while the label has focus.
        /// </summary>
        private void Form_Notice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// The form height becomes the label height plus 70 for the caption and margins. With the
        /// designer's fixed label height of 340 (AutoSize is false), that gives 410.
        /// </summary>
        private void Form_Notice_Load(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\help\\notice.html";
            lab.Text = ixvotra.tool.zTool.ReadText(path);
            int h = lab.Height+70;
            this.Height = h;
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
            this.components = new System.ComponentModel.Container();
            DSkin.Controls.BlendColor blendColor1 = new DSkin.Controls.BlendColor();
            DSkin.Controls.BlendColor blendColor2 = new DSkin.Controls.BlendColor();
            this.bh1 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.bh2 = new DSkin.Controls.DSkinLinearGradientBrush();
            this.dSkinPen1 = new DSkin.Controls.DSkinPen(this.components);
            this.lab = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinCheckBox1 = new DSkin.Controls.DSkinCheckBox();
            this.SuspendLayout();
            // 
            // bh1
            // 
            blendColor1.Color = System.Drawing.Color.FromArgb(214, 232, 236);
            blendColor1.Position = 1F;
            this.bh1.Colors.AddRange(new DSkin.Controls.BlendColor[] { blendColor1 });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // bh2
            // 
            blendColor2.Color = System.Drawing.Color.Transparent;
            blendColor2.Position = 1F;
            this.bh2.Colors.AddRange(new DSkin.Controls.BlendColor[] { blendColor2 });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // dSkinPen1
            // 
            this.dSkinPen1.CompoundArray = new float[0];
            this.dSkinPen1.DashPattern = new float[0];
            this.dSkinPen1.EndCap = System.Drawing.Drawing2D.LineCap.Flat;
            // 
            // lab
            // 
            this.lab.AutoSize = false;
            this.lab.AvoidGeometryAntialias = true;
            this.lab.BaseStylesheet = "";
            this.lab.Borders.AllColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.lab.Borders.BottomColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.lab.Borders.LeftColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.lab.Borders.RightColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.lab.Borders.TopColor = System.Drawing.Color.FromArgb(185, 138, 84);
            this.lab.DMargin = new System.Windows.Forms.Padding(10);
            this.lab.Location = new System.Drawing.Point(17, 55);
            this.lab.Margin = new System.Windows.Forms.Padding(0);
            this.lab.Name = "lab";
            this.lab.Padding = new System.Windows.Forms.Padding(10);
            this.lab.ShowScrollBar = true;
            this.lab.Size = new System.Drawing.Size(573, 340);
            this.lab.TabIndex = 1;
            this.lab.Text = "test";
            // 
            // dSkinCheckBox1
            // 
            this.dSkinCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinCheckBox1.Checked = false;
            this.dSkinCheckBox1.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
            this.dSkinCheckBox1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.dSkinCheckBox1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.dSkinCheckBox1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
            this.dSkinCheckBox1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
            this.dSkinCheckBox1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
            this.dSkinCheckBox1.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.dSkinCheckBox1.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.dSkinCheckBox1.CheckRectWidth = 14;
            this.dSkinCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dSkinCheckBox1.InnerPaddingWidth = 2;
            this.dSkinCheckBox1.InnerRectInflate = 3;
            this.dSkinCheckBox1.Location = new System.Drawing.Point(503, 431);
            this.dSkinCheckBox1.Name = "dSkinCheckBox1";
            this.dSkinCheckBox1.Size = new System.Drawing.Size(112, 18);
            this.dSkinCheckBox1.SpaceBetweenCheckMarkAndText = 3;
            this.dSkinCheckBox1.TabIndex = 2;
            this.dSkinCheckBox1.Text = "dSkinCheckBox1";
            this.dSkinCheckBox1.TextColorDisabled = System.Drawing.Color.Gray;
            this.dSkinCheckBox1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Form_Notice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(0, 153, 203) };
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new System.Drawing.Point(30, 5);
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(622, 476);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinCheckBox1);
            this.Controls.Add(this.lab);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.ForeColor = System.Drawing.Color.White;
            this.HaloColor = System.Drawing.Color.Transparent;
            this.HaloSize = 0;
            this.IconRectangle = new System.Drawing.Rectangle(2, 2, 22, 25);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Notice";
            this.Radius = 10;
            this.ShadowColor = System.Drawing.Color.White;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "更新说明";
            this.Load += new System.EventHandler(this.Form_Notice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Notice_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
