/*
 * Shows the point-of-sale settings dialog for receipt printing, the barcode scale, the customer
 * display and the cash drawer, all backed by the shared info.zCon object. On Load, loadSetting
 * copies stored values into the controls, and the refrish* methods fill each combo box and select
 * the stored entry. saveSetting copies the controls back into info.zCon and persists the whole
 * config through zSqlite.saveConfig(info.zCon.Str). It runs when the form closes and before each
 * hardware test, so a test uses what is on screen. The barcode-scale digit positions are saved
 * separately by btn_tmc_save_Click, and the TextChanged handlers clamp the numeric boxes as the
 * user types.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;
using ixvotra.Properties;
using ixvotra.tool;
using ixvotra.data;
namespace ixvotra
{
    /// <summary>
    /// Settings form; most fields are designer-created controls wired up in InitializeComponent.
    /// </summary>
    public class Form_Pos_Setting : MyForm
    {
        private IContainer components;

        private DSkinLinearGradientBrush bh1;

        private DSkinLinearGradientBrush bh2;

        private DSkinGridList gd;

        private DSkinTabControl tab;

        /// <summary>
        /// The Name of this tab page equals the text of the first row added by setGridList, because
        /// gd_ItemClick selects tabs by that text.
        /// </summary>
        private DSkinTabPage 小票打印设置;

        /// <summary>
        /// Its Name must match the second grid row's text for gd_ItemClick to reach it.
        /// </summary>
        private DSkinTabPage 条码秤设置;

        private DSkinPanel pn_print;

        private DSkinPanel dSkinPanel3;

        private DSkinComboBox cb_dyj;

        private DSkinCheckBox cb_print;

        private DSkinPanel dSkinPanel2;

        private DSkinTextBox tb_print_tou;

        private DSkinLabel dSkinLabel1;

        private DSkinTextBox tb_print_di;

        private DSkinLabel dSkinLabel2;

        private DSkinPanel dSkinPanel4;

        private DSkinPanel dSkinPanel6;

        private DSkinCheckBox cb_tmc;

        private DSkinPanel dSkinPanel5;

        private DSkinLabel dSkinLabel3;

        private DSkinTextBox tb_tmc_tm;

        private DSkinLabel lab_tm;

        private DSkinPanel dSkinPanel7;

        private DSkinLabel lab_price;

        private DSkinTextBox tb_tmc_price_start;

        private DSkinLabel dSkinLabel6;

        private DSkinLabel dSkinLabel8;

        private DSkinTextBox tb_tmc_price_end;

        private DSkinLabel dSkinLabel7;

        private DSkinButton btn_tmc_save;

        private DSkinButton btn_test;

        private DSkinPictureBox pb_tmc_tm;

        private DSkinLabel dSkinLabel4;

        private DSkinPanel dSkinPanel1;

        private DSkinCheckBox cb_print_pic;

        private DSkinPictureBox pb_print_pic;

        private DSkinTextBox tb_print_pic_h;

        private DSkinLabel dSkinLabel9;

        private DSkinTextBox tb_print_pic_w;

        private DSkinLabel dSkinLabel5;

        private DSkinButton btn_print_pic;

        private OpenFileDialog fd;

        /// <summary>
        /// No grid row is added for this page in setGridList, so it is only reachable through the
        /// tab strip.
        /// </summary>
        private DSkinTabPage 顾显设置;

        private DSkinPanel dSkinPanel8;

        private DSkinButton btn_gx;

        private DSkinCheckBox cb_gx1;

        private DSkinComboBox cbb_gx1;

        private DSkinPanel dSkinPanel9;

        private DSkinCheckBox cb_qx;

        private DSkinButton btn_qx;

        private DSkinComboBox cb_dyj_xh;

        private DSkinLabel dSkinLabel10;

        private DSkinComboBox cbb_qx;

        private DSkinComboBox cbb_qx2;

        private DSkinPanel dSkinPanel10;

        private DSkinTextBox tb_print_jl_right;

        private DSkinLabel dSkinLabel14;

        private DSkinTextBox tb_print_zt_list;

        private DSkinLabel dSkinLabel13;

        private DSkinTextBox tb_print_zt_title;

        private DSkinLabel dSkinLabel12;

        private DSkinTextBox tb_print_zt_all;

        private DSkinCheckBox cb_print_zk;

        private DSkinPanel dSkinPanel11;

        private DSkinTextBox tb_qx_pass;

        private DSkinLabel dSkinLabel18;

        private DSkinLabel dSkinLabel19;

        private DSkinLabel dSkinLabel17;

        private DSkinLabel dSkinLabel15;

        private DSkinLabel dSkinLabel16;

        private DSkinLabel dSkinLabel20;

        private DSkinComboBox cb_dyj_moban;

        private DSkinComboBox cb_dyj_zt;

        private DSkinLabel dSkinLabel22;

        private DSkinLabel dSkinLabel21;

        private DSkinLabel dSkinLabel11;
        private DSkinLabel dSkinLabel23;

        /// <summary>
        /// Persists the serialized config string; used by saveSetting and btn_tmc_save_Click.
        /// </summary>
        private SqlHepler zSqlite = new SqlHepler();
        public Form_Pos_Setting()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Fills the controls from info.zCon, turning stored flags into booleans with
        /// zTool.TrueOrFalse. It does not set the combo boxes; Form_Pos_Qd_Load does that
        /// afterwards through the refrish* methods.
        /// </summary>
        private void loadSetting()
        {
            this.tab.SelectTab(0);
            this.tb_print_di.Text = info.zCon.print_di;
            this.tb_print_tou.Text = info.zCon.print_tou;
            this.cb_print.Checked= zTool.TrueOrFalse(info.zCon.print_enable);
            this.cb_print_pic.Checked = zTool.TrueOrFalse(info.zCon.print_pic_enabled);
            this.tb_print_zt_all.Text = info.zCon.print_zt_all.ToString();
            this.tb_print_zt_title.Text = info.zCon.print_zt_title.ToString();
            this.tb_print_zt_list.Text = info.zCon.print_zt_list.ToString();
            this.tb_print_jl_right.Text = info.zCon.print_jl_right.ToString();
            this.cb_print_zk.Checked = info.zCon.print_zk;
            this.tb_print_pic_w.Text = info.zCon.print_pic_w;
            this.tb_print_pic_h.Text = info.zCon.print_pic_h;
            // pb_print_pic.Text doubles as the stored picture path, and saveSetting writes it back
            // as print_pic_picname.
            try
            {
                // Throws if the stored path is empty or the file is missing or unreadable; the
                // catch below handles every such case.
                this.pb_print_pic.Image = Image.FromFile(info.zCon.print_pic_picname);
                this.pb_print_pic.Text = info.zCon.print_pic_picname;
                // Publishes the loaded picture through the shared info.printPicData.
                info.printPicData = this.pb_print_pic.Image;
            }
            catch (Exception)
            {
                // On failure the box keeps the designer's default image (Resources.qrcode), but
                // its path is cleared, so the next saveSetting stores an empty picture path.
                this.pb_print_pic.Text = "";
            }

            this.tb_tmc_tm.Text = info.zCon.tmc_tm;
            this.tb_tmc_price_start.Text = info.zCon.tmc_price_start;
            this.tb_tmc_price_end.Text = info.zCon.tmc_price_end;
            this.cb_tmc.Checked = zTool.TrueOrFalse(info.zCon.tmc_enabled);
            this.cb_gx1.Checked = zTool.TrueOrFalse(info.zCon.gx_enabled);
            this.cb_qx.Checked = zTool.TrueOrFalse(info.zCon.qx_enabled);
            this.tb_qx_pass.Text = info.zCon.qx_pass;
        }
        /// <summary>
        /// Copies every receipt, display and drawer control into info.zCon and writes the config
        /// once at the end. The barcode-scale digit fields are not touched here, only tmc_enabled,
        /// so those positions change only through btn_tmc_save_Click.
        /// </summary>
        private void saveSetting()
        {
            info.zCon.print_di = this.tb_print_di.Text;
            info.zCon.print_tou = this.tb_print_tou.Text;
            info.zCon.print_name = this.cb_dyj.Text;
            info.zCon.print_type = this.cb_dyj_xh.Text;
            info.zCon.print_moban = this.cb_dyj_moban.Text;
            info.zCon.print_zt_name = this.cb_dyj_zt.Text;
            info.zCon.print_zk = this.cb_print_zk.Checked;
            // Font sizes and the right margin are stored as ints via zTool.ConvertToInt; the boxes
            // only pass sizes 5 to 20 (or a lone 1) through their TextChanged handler.
            info.zCon.print_zt_all = zTool.ConvertToInt(this.tb_print_zt_all.Text);
            info.zCon.print_zt_title = zTool.ConvertToInt(this.tb_print_zt_title.Text);
            info.zCon.print_zt_list = zTool.ConvertToInt(this.tb_print_zt_list.Text);
            info.zCon.print_jl_right = zTool.ConvertToInt(this.tb_print_jl_right.Text);
            info.zCon.print_enable = zTool.YesOrNo(this.cb_print.Checked);

            // The path recorded in the picture box's Text by loadSetting or btn_print_pic_Click.
            info.zCon.print_pic_picname = this.pb_print_pic.Text;
            info.zCon.print_pic_w = this.tb_print_pic_w.Text;
            info.zCon.print_pic_h = this.tb_print_pic_h.Text;
            info.zCon.print_pic_enabled = zTool.YesOrNo(this.cb_print_pic.Checked);
            info.zCon.tmc_enabled = zTool.YesOrNo(this.cb_tmc.Checked);

            info.zCon.gx_port = this.cbb_gx1.Text;

            info.zCon.gx_enabled = zTool.YesOrNo(this.cb_gx1.Checked);
            info.zCon.qx_port = this.cbb_qx.Text;
            info.zCon.qx_tanchu = this.cbb_qx2.Text;
            info.zCon.qx_enabled = zTool.YesOrNo(this.cb_qx.Checked);
            // Persists the entire configuration as one string, so any change made since the last
            // save is written together.
            this.zSqlite.saveConfig(info.zCon.Str);
        }
        /// <summary>
        /// Load order matters: loadSetting first, then each refrish* call receives the stored value
        /// so its combo box can preselect it.
        /// </summary>
        private void Form_Pos_Qd_Load(object sender, EventArgs e)
        {
            this.loadSetting();
            this.setGridList();
            this.refrishDyj(info.zCon.print_name);
            this.refrishPrinterType(info.zCon.print_type);
            this.refrishPrinterMoban(info.zCon.print_moban);
            this.refrishPrinterZiti(info.zCon.print_zt_name);
            this.refrishCOM(info.zCon.gx_port);
            this.refrishQxPort(info.zCon.qx_port);
            this.refrishQxTanChu(info.zCon.qx_tanchu);
            // The drawer password box can be edited only when the logged-in cashier's Type is
            // exactly "后台管理".
            if (info.loginCashier.Type != "后台管理")
            {
                this.tb_qx_pass.Enabled = false;
            }
        }
        /// <summary>
        /// Builds the left-hand navigation list with one column and two 50-pixel rows whose texts
        /// are the Names of the first two tab pages.
        /// </summary>
        private void setGridList()
        {
            this.gd.ColumnHeaderBrush = this.bh1;
            this.gd.ColumnHeaderHoverBrush = this.bh2;
            this.gd.ColumnHeaderPressBrush = this.bh2;
            // Clearing first keeps a repeated call from adding a second column.
            this.gd.Columns.Clear();
            Font font = new Font("", 10f, FontStyle.Bold);
            DSkinGridListColumn column = new DSkinGridListColumn
            {
                Name = "系统设置",
                Width = this.gd.Width - 1,
                DataPropertyName = "Set"
            };
            this.gd.Columns.Add(column);
            DSkinGridListRow row = new DSkinGridListRow();
            DSkinGridListCell cell = new DSkinGridListCell()
            {
                Text = "小票打印设置",
                Font = font,
                ForeColor = Color.DimGray
            };
            row.Height = 50;
            row.Cells.Add(cell);
            this.gd.Rows.Add(row);
            row = new DSkinGridListRow();
            cell = new DSkinGridListCell()
            {
                Text = "条码秤设置",
                Font = font,
                ForeColor = Color.DimGray
            };
            row.Height = 50;
            row.Cells.Add(cell);
            this.gd.Rows.Add(row);
            this.gd.Focus();
        }
        /// <summary>
        /// Saves first so the persisted config matches the screen. It then prints a throwaway order
        /// with three goods whose quantity and current price are 0, 1 and 2, with titles ending in
        /// those numbers.
        /// </summary>
        private void btn_test_Click(object sender, EventArgs e)
        {
            this.saveSetting();
            zPrint printer = new zPrint(null);
            zOrder testOrder = new zOrder();
            testOrder.Goods = new List<zGood>();
            // A 17-digit timestamp down to milliseconds, so repeated test prints get distinct ids.
            testOrder.OrderId = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            for (int i = 0; i < 3; i++)
            {
                zGood good = new zGood();
                good.Sl = i;
                good.Price_now = i;
                good.Title = "测试商品" + i.ToString();
                testOrder.Goods.Add(good);
            }
            printer.printOrder(testOrder, Resources.qrcode, true, "sale");
        }
        /// <summary>
        /// Lists installed printers and selects the one whose name equals selectedPrinter. If none
        /// matches, selectedIndex stays 0 and the first printer is chosen, which the next save then
        /// stores as print_name.
        /// </summary>
        private void refrishDyj(string selectedPrinter)
        {
            this.cb_dyj.Items.Clear();
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            try
            {
                // Enumerating InstalledPrinters is the step that can throw; the catch below
                // reports it as the Print Spooler service not running.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    if (printer == selectedPrinter)
                    {
                        selectedIndex = index;
                    }
                    // A fresh label per item is needed; the one created before the loop is never
                    // added.
                    duiLabel = new DuiLabel();
                    duiLabel.Height = 21;
                    duiLabel.TextInnerPadding = textInnerPadding;
                    duiLabel.Text = printer;
                    this.cb_dyj.Items.Add(duiLabel);
                    index++;
                }
                this.cb_dyj.SelectedIndex = selectedIndex;
            }
            catch (Exception)
            {
                zTool.msg("系统服务Print Spooler没有启动，运行services.msc找到该服务并启动！", false);
            }
        }
        /// <summary>
        /// Offers the two fixed paper widths. A stored value that matches neither, such as an empty
        /// string, falls back to index 0, which is "58mm".
        /// </summary>
        private void refrishPrinterType(string selectedType)
        {
            this.cb_dyj_xh.Items.Clear();
            string[] paperWidths = new string[]{
                "58mm",
                "80mm"
            };
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            for (int i = 0; i < paperWidths.Length; i++)
            {
                string paperWidth = paperWidths[i];
                if (paperWidth == selectedType)
                {
                    selectedIndex = index;
                }
                duiLabel = new DuiLabel();
                duiLabel.Height = 21;
                duiLabel.TextInnerPadding = textInnerPadding;
                duiLabel.Text = paperWidth;
                this.cb_dyj_xh.Items.Add(duiLabel);
                index++;
            }
            this.cb_dyj_xh.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Offers three fixed template names; an unmatched stored value selects "模板1".
        /// </summary>
        private void refrishPrinterMoban(string selectedTemplate)
        {
            this.cb_dyj_moban.Items.Clear();
            string[] templates = new string[]{
                "模板1",
                "模板2",
                "模板3"
            };
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            for (int i = 0; i < templates.Length; i++)
            {
                string template = templates[i];
                if (template == selectedTemplate)
                {
                    selectedIndex = index;
                }
                duiLabel = new DuiLabel();
                duiLabel.Height = 21;
                duiLabel.TextInnerPadding = textInnerPadding;
                duiLabel.Text = template;
                this.cb_dyj_moban.Items.Add(duiLabel);
                index++;
            }
            this.cb_dyj_moban.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Lists every installed font family by Name; if the stored family is missing on this
        /// machine, the first family in the list is selected instead.
        /// </summary>
        private void refrishPrinterZiti(string selectedFamily)
        {
            this.cb_dyj_zt.Items.Clear();
            FontFamily[] families = FontFamily.Families;
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            for (int i = 0; i < families.Length; i++)
            {
                FontFamily fontFamily = families[i];
                if (fontFamily.Name == selectedFamily)
                {
                    selectedIndex = index;
                }
                duiLabel = new DuiLabel();
                duiLabel.Height = 21;
                duiLabel.TextInnerPadding = textInnerPadding;
                duiLabel.Text = fontFamily.Name;
                this.cb_dyj_zt.Items.Add(duiLabel);
                index++;
            }
            this.cb_dyj_zt.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Lists the serial port names reported by the system for the customer display; with no
        /// ports the list is empty, and the stored gx_port only survives if that port still exists.
        /// </summary>
        private void refrishCOM(string selectedPort)
        {
            this.cbb_gx1.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            for (int i = 0; i < portNames.Length; i++)
            {
                string portName = portNames[i];
                if (portName == selectedPort)
                {
                    selectedIndex = index;
                }
                duiLabel = new DuiLabel();
                duiLabel.Height = 21;
                duiLabel.TextInnerPadding = textInnerPadding;
                duiLabel.Text = portName;
                this.cbb_gx1.Items.Add(duiLabel);
                index++;
            }
            this.cbb_gx1.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Offers the fixed parallel ports LPT1 to LPT3 for the cash drawer; an unmatched value
        /// selects LPT1.
        /// </summary>
        private void refrishQxPort(string selectedPort)
        {
            this.cbb_qx.Items.Clear();
            string[] ports = new string[]{
                "LPT1",
                "LPT2",
                "LPT3"
            };
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            for (int i = 0; i < ports.Length; i++)
            {
                string port = ports[i];
                if (port == selectedPort)
                {
                    selectedIndex = index;
                }
                duiLabel = new DuiLabel();
                duiLabel.Height = 21;
                duiLabel.TextInnerPadding = textInnerPadding;
                duiLabel.Text = port;
                this.cbb_qx.Items.Add(duiLabel);
                index++;
            }
            this.cbb_qx.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Offers the two drawer-open timings; an unmatched value selects the first, "打印后弹出".
        /// </summary>
        private void refrishQxTanChu(string selectedMode)
        {
            this.cbb_qx2.Items.Clear();
            string[] modes = new string[]{
                "打印后弹出",
                "结算前弹出"
            };
            Padding textInnerPadding = new Padding(4, 4, 0, 0);
            DuiLabel duiLabel = new DuiLabel();
            int index = 0;
            int selectedIndex = 0;
            for (int i = 0; i < modes.Length; i++)
            {
                string mode = modes[i];
                if (mode == selectedMode)
                {
                    selectedIndex = index;
                }
                duiLabel = new DuiLabel();
                duiLabel.Height = 21;
                duiLabel.TextInnerPadding = textInnerPadding;
                duiLabel.Text = mode;
                this.cbb_qx2.Items.Add(duiLabel);
                index++;
            }
            this.cbb_qx2.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Every close, including Escape via Form_Pos_Setting_KeyDown, saves the receipt, display
        /// and drawer settings without asking.
        /// </summary>
        private void Form_Pos_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.saveSetting();
        }
        private void dSkinCheckBox1_Click(object sender, EventArgs e)
        {
        }
        private void dSkinLabel2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Switches tabs by the clicked row's text, so the row texts in setGridList and the tab
        /// page Names must stay identical.
        /// </summary>
        private void gd_ItemClick(object sender, DSkinGridListMouseEventArgs e)
        {
            this.tab.SelectTab(this.gd.SelectedItem.Cells[0].Text);
        }
        private void tb_tmc_tm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystroke filtering for the code-length box; the range check happens in
            // tb_tmc_tm_TextChanged.
            zTool.justInt(sender, e, true);
        }
        private void tb_tmc_price_start_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }
        private void tb_tmc_price_end_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }
        /// <summary>
        /// Writes value into box only when it differs, then selects it, so the digit typed next
        /// replaces it instead of being put before it.
        /// </summary>
        private static void showValue(DSkinTextBox box, int value)
        {
            // Only a differing value is written, which stops recursion: the write raises
            // TextChanged again, the handler recomputes the same value, and this check ends the
            // loop.
            if (box.Text != value.ToString())
            {
                box.Text = value.ToString();
                box.SelectAll();
            }
        }
        /// <summary>
        /// Accepts code lengths 1 to 20; anything else, or text that fails to parse such as an
        /// empty box, becomes 7. For example, typing "25" leaves "7" selected in the box and the
        /// hint reads the first 7 digits.
        /// </summary>
        private void tb_tmc_tm_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox codeLengthBox = (DSkinTextBox)sender;
            int codeLength = 0;
            try
            {
                codeLength = Convert.ToInt32(codeLengthBox.Text);
                if (codeLength <= 0 || codeLength > 20)
                {
                    codeLength = 7;
                }
            }
            catch (Exception)
            {
                codeLength = 7;
            }
            showValue(codeLengthBox, codeLength);
            this.lab_tm.Text = "(输入条码的前" + codeLength + "位为商品编码)";
        }
        /// <summary>
        /// Accepts price start positions 1 to 20, defaulting to 8. It reads the end box only to
        /// refresh the shared hint label, which names both positions.
        /// </summary>
        private void tb_tmc_price_start_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox startBox = (DSkinTextBox)sender;
            int start = 8;
            int end = Convert.ToInt32(this.tb_tmc_price_end.Text);
            try
            {
                start = Convert.ToInt32(startBox.Text);
                if (start <= 0 || start > 20)
                {
                    start = 8;
                }
            }
            catch (Exception)
            {
                start = 8;
            }
            showValue(startBox, start);
            this.lab_price.Text = "(输入条码的" + start + "到" + end + "位为商品价格)";
        }
        /// <summary>
        /// Accepts end positions 1 to 20. Out-of-range or unparsable input becomes start + 4, so
        /// with start 8 the end becomes 12, matching the designer defaults.
        /// </summary>
        private void tb_tmc_price_end_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox endBox = (DSkinTextBox)sender;
            int start = Convert.ToInt32(this.tb_tmc_price_start.Text);
            int end = start + 4;
            try
            {
                end = Convert.ToInt32(endBox.Text);
                if (end <= 0 || end > 20)
                {
                    end = start + 4;
                }
            }
            catch (Exception)
            {
            }
            showValue(endBox, end);
            this.lab_price.Text = "(输入条码的" + start + "到" + end + "位为商品价格)";
        }
        /// <summary>
        /// Validates and saves only the barcode-scale digit positions. The code length must exceed
        /// 4, and the price start must be greater than the code length and less than the end. The
        /// defaults 7, 8 and 12 pass: 7 &gt; 4 and 7 &lt; 8 &lt; 12. A failed rule shows a message
        /// and returns without saving.
        /// </summary>
        private void btn_tmc_save_Click(object sender, EventArgs e)
        {
            int codeLength = 7;
            int priceStart = codeLength + 1;
            int priceEnd = priceStart + 4;
            try
            {
                codeLength = Convert.ToInt32(this.tb_tmc_tm.Text);
                priceStart = Convert.ToInt32(this.tb_tmc_price_start.Text);
                priceEnd = Convert.ToInt32(this.tb_tmc_price_end.Text);
                if (codeLength <= 4)
                {
                    zTool.msg("商品编码必须大于4位！", false);
                    codeLength = 7;
                    return;
                }
                if (priceStart <= codeLength || priceStart >= priceEnd)
                {
                    priceStart = codeLength + 1;
                    zTool.msg("金额开始位数必须大于商品编码位数！", false);
                    return;
                }
                if (priceEnd <= priceStart)
                {
                    priceEnd = priceStart + 4;
                    zTool.msg("金额结束位数必须大于开始位数！", false);
                    return;
                }
            }
            catch (Exception)
            {
            }
            info.zCon.tmc_tm = codeLength.ToString();
            info.zCon.tmc_price_start = priceStart.ToString();
            info.zCon.tmc_price_end = priceEnd.ToString();
            this.zSqlite.saveConfig(info.zCon.Str);
            zTool.msg("条码秤设置保存成功！", false);
        }
        /// <summary>
        /// Copies the chosen image into an img folder under the startup path, shows it, and records
        /// the copy's path in pb_print_pic.Text so the next saveSetting stores it. Any failure,
        /// from loading to saving, is shown as the exception message.
        /// </summary>
        private void btn_print_pic_Click(object sender, EventArgs e)
        {
            this.fd.Filter = "图片|*.png;*.jpg;*.bmp";
            if (this.fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fileName = this.fd.FileName;
                    string safeFileName = this.fd.SafeFileName;
                    // Quotes are stripped from both the file name and the source path before they
                    // are used.
                    safeFileName = safeFileName.Replace("'", "").Replace("\"", "");
                    string sourcePath = fileName.Replace("'", "").Replace("\"", "");
                    string imgDir = Application.StartupPath + "\\img";
                    if (!Directory.Exists(imgDir))
                    {
                        Directory.CreateDirectory(imgDir);
                    }
                    string savedPath = imgDir + "\\" + safeFileName;
                    // The loaded original goes to the shared info.printPicData, while the box
                    // shows a separate Bitmap copy, and that copy is what gets written to disk.
                    info.printPicData = Image.FromFile(sourcePath);
                    Bitmap image = new Bitmap(info.printPicData);
                    this.pb_print_pic.Image = image;
                    this.pb_print_pic.Text = savedPath;
                    image.Save(savedPath);
                }
                catch (Exception ex)
                {
                    zTool.msg(ex.Message, false);
                }
            }
        }
        /// <summary>
        /// Accepts widths 1 to 200, otherwise 110. It then copies the width into the height box, so
        /// the picture stays square unless the height is edited afterwards; "300" makes both boxes
        /// 110.
        /// </summary>
        private void tb_print_pic_w_TextChanged(object sender, EventArgs e)
        {
            int width = 110;
            try
            {
                int typed = Convert.ToInt32(this.tb_print_pic_w.Text.Trim());
                if (typed > 0 && typed <= 200)
                {
                    width = typed;
                }
            }
            catch (Exception)
            {
            }
            showValue(this.tb_print_pic_w, width);
            // Setting the height box's text runs tb_print_pic_h_TextChanged, which applies its own
            // clamp.
            this.tb_print_pic_h.Text = this.tb_print_pic_w.Text;
        }
        /// <summary>
        /// Same 1 to 200 rule as the width, defaulting to 110, without touching the width.
        /// </summary>
        private void tb_print_pic_h_TextChanged(object sender, EventArgs e)
        {
            int height = 110;
            try
            {
                int typed = Convert.ToInt32(this.tb_print_pic_h.Text.Trim());
                if (typed > 0 && typed <= 200)
                {
                    height = typed;
                }
            }
            catch (Exception)
            {
            }
            showValue(this.tb_print_pic_h, height);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even when a child
        /// control has focus.
        /// </summary>
        private void Form_Pos_Setting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }
        private void dSkinButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves first so the chosen port is in the config, then sends 99.9 through zTool.sendCOM
        /// and asks the operator to check the customer display.
        /// </summary>
        private void btn_gx_Click(object sender, EventArgs e)
        {
            this.saveSetting();
            zTool.sendCOM("99.9",2);
            zTool.msg("查看顾显是否显示99.9!",false);
        }
        /// <summary>
        /// Saves first, then opens the drawer on the stored qx_port only after the operator
        /// confirms the prompt.
        /// </summary>
        private void btn_qx_Click(object sender, EventArgs e)
        {
            this.saveSetting();
            if (zTool.msg(info.zCon.qx_port+"确定端口已连接钱箱设备？否则收银会无法响应！",true))
            {
                PrintFactory.openLPTMoneyBox(info.zCon.qx_port);
            }
        }

        /// <summary>
        /// Prompts only when the box becomes checked. Unchecking it here raises CheckedChanged
        /// again, but the false branch skips the prompt, so there is no loop. Because the designer
        /// default is checked, loadSetting does not prompt when the stored value is enabled.
        /// </summary>
        private void cb_qx_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_qx.Checked == true)
            {
                if (zTool.msg("确定LPT1端口已连接钱箱设备？否则请不要开启此项，收银会无法响应！", true))
                {
                    cb_qx.Checked = true;
                }else
                {
                    cb_qx.Checked = false;
                }
            }
        }

        /// <summary>
        /// Shared by the overall, title and item font-size boxes. Sizes 5 to 20 pass, and any other
        /// value resets the box to 9 with a message. A lone 1 is let through so that typing "12" or
        /// "15" can pass through its first digit; tb_print_zt_all_Leave catches a 1 left alone.
        /// </summary>
        private void tb_print_zt_all_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox fontSizeBox = (DSkinTextBox)sender;
            int fontSize = zTool.ConvertToInt(fontSizeBox.Text);
            if (fontSize < 5 || fontSize > 20)
            {
                if (fontSize != 1)
                {
                    fontSizeBox.Text = "9";
                    fontSizeBox.SelectAll();
                    zTool.msg("字体最小为5，最大为20", false);
                }
            }
        }

        private void tb_print_zt_all_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justInt(sender, e, true);
        }

        /// <summary>
        /// Final check when focus leaves a font-size box: a leftover 1, which TextChanged
        /// tolerated, is reset to 9.
        /// </summary>
        private void tb_print_zt_all_Leave(object sender, EventArgs e)
        {
            DSkinTextBox fontSizeBox = (DSkinTextBox)sender;
            int fontSize = zTool.ConvertToInt(fontSizeBox.Text);
            if (fontSize == 1)
            {
                fontSizeBox.Text = "9";
                zTool.msg("字体最小为5，最大为20", false);
            }
        }

        private void tb_print_jl_right_TextChanged(object sender, EventArgs e)
        {
            DSkinTextBox marginBox = (DSkinTextBox)sender;
            int margin = zTool.ConvertToInt(marginBox.Text);
        }

        private void tb_print_jl_right_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Keystrokes in the password box are filtered by zTool.justIntChar.
        /// </summary>
        private void tb_qx_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            zTool.justIntChar(sender, e);
        }

        /// <summary>
        /// Writes straight into info.zCon on every change rather than in saveSetting; it reaches
        /// storage with the next saveSetting call.
        /// </summary>
        private void tb_qx_pass_TextChanged(object sender, EventArgs e)
        {
            info.zCon.qx_pass = tb_qx_pass.Text.Trim();
        }


        /// <summary>
        /// Shared MouseClick handler for the bracketed member-field labels and the remark label; it
        /// appends the clicked label's text to the footer text box at the end, not at the caret.
        /// </summary>
        private void dSkinLabel15_MouseClick(object sender, MouseEventArgs e)
        {
            DSkinLabel tokenLabel = (DSkinLabel)sender;
            this.tb_print_di.AppendText(tokenLabel.Text);
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires the shared handlers: the three
        /// font-size boxes share one TextChanged, KeyPress and Leave set, and the five token labels
        /// share dSkinLabel15_MouseClick.
        /// </summary>
        private void InitializeComponent()
        {
            BlendColor blendColor1 = new BlendColor();
            BlendColor blendColor2 = new BlendColor();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Pos_Setting));
            this.bh1 = new DSkinLinearGradientBrush();
            this.bh2 = new DSkinLinearGradientBrush();
            this.fd = new OpenFileDialog();
            this.tab = new DSkinTabControl();
            this.小票打印设置 = new DSkinTabPage();
            this.pn_print = new DSkinPanel();
            this.dSkinPanel1 = new DSkinPanel();
            this.btn_print_pic = new DSkinButton();
            this.tb_print_pic_h = new DSkinTextBox();
            this.dSkinLabel9 = new DSkinLabel();
            this.tb_print_pic_w = new DSkinTextBox();
            this.dSkinLabel5 = new DSkinLabel();
            this.pb_print_pic = new DSkinPictureBox();
            this.cb_print_pic = new DSkinCheckBox();
            this.dSkinPanel2 = new DSkinPanel();
            this.dSkinLabel16 = new DSkinLabel();
            this.dSkinLabel19 = new DSkinLabel();
            this.dSkinLabel17 = new DSkinLabel();
            this.dSkinLabel15 = new DSkinLabel();
            this.tb_print_di = new DSkinTextBox();
            this.dSkinLabel2 = new DSkinLabel();
            this.tb_print_tou = new DSkinTextBox();
            this.dSkinLabel1 = new DSkinLabel();
            this.dSkinPanel3 = new DSkinPanel();
            this.dSkinLabel20 = new DSkinLabel();
            this.cb_dyj_moban = new DSkinComboBox();
            this.dSkinPanel10 = new DSkinPanel();
            this.dSkinLabel11 = new DSkinLabel();
            this.dSkinLabel22 = new DSkinLabel();
            this.dSkinLabel21 = new DSkinLabel();
            this.cb_dyj_zt = new DSkinComboBox();
            this.tb_print_jl_right = new DSkinTextBox();
            this.dSkinLabel14 = new DSkinLabel();
            this.tb_print_zt_list = new DSkinTextBox();
            this.dSkinLabel13 = new DSkinLabel();
            this.tb_print_zt_title = new DSkinTextBox();
            this.dSkinLabel12 = new DSkinLabel();
            this.tb_print_zt_all = new DSkinTextBox();
            this.cb_print_zk = new DSkinCheckBox();
            this.dSkinLabel10 = new DSkinLabel();
            this.cb_dyj_xh = new DSkinComboBox();
            this.btn_test = new DSkinButton();
            this.cb_print = new DSkinCheckBox();
            this.cb_dyj = new DSkinComboBox();
            this.条码秤设置 = new DSkinTabPage();
            this.dSkinPanel4 = new DSkinPanel();
            this.dSkinLabel4 = new DSkinLabel();
            this.pb_tmc_tm = new DSkinPictureBox();
            this.btn_tmc_save = new DSkinButton();
            this.dSkinPanel7 = new DSkinPanel();
            this.dSkinLabel8 = new DSkinLabel();
            this.tb_tmc_price_end = new DSkinTextBox();
            this.dSkinLabel7 = new DSkinLabel();
            this.lab_price = new DSkinLabel();
            this.tb_tmc_price_start = new DSkinTextBox();
            this.dSkinLabel6 = new DSkinLabel();
            this.dSkinPanel5 = new DSkinPanel();
            this.lab_tm = new DSkinLabel();
            this.tb_tmc_tm = new DSkinTextBox();
            this.dSkinLabel3 = new DSkinLabel();
            this.dSkinPanel6 = new DSkinPanel();
            this.cb_tmc = new DSkinCheckBox();
            this.顾显设置 = new DSkinTabPage();
            this.dSkinPanel9 = new DSkinPanel();
            this.dSkinPanel11 = new DSkinPanel();
            this.tb_qx_pass = new DSkinTextBox();
            this.dSkinLabel18 = new DSkinLabel();
            this.cbb_qx2 = new DSkinComboBox();
            this.cbb_qx = new DSkinComboBox();
            this.cb_qx = new DSkinCheckBox();
            this.btn_qx = new DSkinButton();
            this.dSkinPanel8 = new DSkinPanel();
            this.cb_gx1 = new DSkinCheckBox();
            this.cbb_gx1 = new DSkinComboBox();
            this.btn_gx = new DSkinButton();
            this.gd = new DSkinGridList();
            this.dSkinLabel23 = new DSkinLabel();
            this.tab.SuspendLayout();
            this.小票打印设置.SuspendLayout();
            this.pn_print.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinPanel3.SuspendLayout();
            ((ISupportInitialize)(this.cb_dyj_moban.InnerListBox)).BeginInit();
            this.dSkinPanel10.SuspendLayout();
            ((ISupportInitialize)(this.cb_dyj_zt.InnerListBox)).BeginInit();
            ((ISupportInitialize)(this.cb_dyj_xh.InnerListBox)).BeginInit();
            ((ISupportInitialize)(this.cb_dyj.InnerListBox)).BeginInit();
            this.条码秤设置.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            this.dSkinPanel7.SuspendLayout();
            this.dSkinPanel5.SuspendLayout();
            this.dSkinPanel6.SuspendLayout();
            this.顾显设置.SuspendLayout();
            this.dSkinPanel9.SuspendLayout();
            this.dSkinPanel11.SuspendLayout();
            ((ISupportInitialize)(this.cbb_qx2.InnerListBox)).BeginInit();
            ((ISupportInitialize)(this.cbb_qx.InnerListBox)).BeginInit();
            this.dSkinPanel8.SuspendLayout();
            ((ISupportInitialize)(this.cbb_gx1.InnerListBox)).BeginInit();
            ((ISupportInitialize)(this.gd)).BeginInit();
            this.SuspendLayout();
            // bh1
            blendColor1.Color = Color.FromArgb(214, 232, 236);
            blendColor1.Position = 1F;
            this.bh1.Colors.AddRange(new BlendColor[] { blendColor1 });
            this.bh1.GammaCorrection = false;
            this.bh1.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // bh2
            blendColor2.Color = Color.Transparent;
            blendColor2.Position = 1F;
            this.bh2.Colors.AddRange(new BlendColor[] { blendColor2 });
            this.bh2.GammaCorrection = false;
            this.bh2.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // tab
            this.tab.BitmapCache = false;
            this.tab.Controls.Add(this.小票打印设置);
            this.tab.Controls.Add(this.条码秤设置);
            this.tab.Controls.Add(this.顾显设置);
            this.tab.Dock = DockStyle.Fill;
            this.tab.HoverBackColors = new Color[] { Color.Transparent, Color.FromArgb(100, 255, 255, 255) };
            this.tab.ItemBackgroundImage = null;
            this.tab.ItemBackgroundImageHover = null;
            this.tab.ItemBackgroundImageSelected = null;
            this.tab.Location = new Point(237, 44);
            this.tab.Name = "tab";
            this.tab.NormalBackColors = new Color[] { Color.FromArgb(100, 128, 128, 128) };
            this.tab.PageImagePosition = ePageImagePosition.Left;
            this.tab.SelectedBackColors = new Color[] { Color.FromArgb(100, 255, 255, 255), Color.FromArgb(200, 255, 255, 255) };
            this.tab.Size = new Size(783, 652);
            this.tab.SizeMode = TabSizeMode.Fixed;
            this.tab.TabIndex = 14;
            this.tab.UpdownBtnArrowNormalColor = Color.Black;
            this.tab.UpdownBtnArrowPressColor = Color.Gray;
            this.tab.UpdownBtnBackColor = Color.White;
            this.tab.UpdownBtnBorderColor = Color.Black;
            // 小票打印设置
            this.小票打印设置.BackColor = Color.Transparent;
            this.小票打印设置.Controls.Add(this.pn_print);
            this.小票打印设置.Dock = DockStyle.Fill;
            this.小票打印设置.Location = new Point(0, 22);
            this.小票打印设置.Name = "小票打印设置";
            this.小票打印设置.Size = new Size(783, 630);
            this.小票打印设置.TabIndex = 0;
            this.小票打印设置.TabItemImage = null;
            this.小票打印设置.Text = "小票打印设置";
            // pn_print
            this.pn_print.BackColor = Color.Transparent;
            this.pn_print.Borders.AllColor = Color.FromArgb(185, 138, 84);
            this.pn_print.Borders.BottomColor = Color.FromArgb(185, 138, 84);
            this.pn_print.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.pn_print.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.pn_print.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.pn_print.Controls.Add(this.dSkinPanel1);
            this.pn_print.Controls.Add(this.dSkinPanel2);
            this.pn_print.Controls.Add(this.dSkinPanel3);
            this.pn_print.Location = new Point(24, 20);
            this.pn_print.Name = "pn_print";
            this.pn_print.RightBottom = (Image)resources.GetObject("pn_print.RightBottom");
            this.pn_print.Size = new Size(735, 590);
            this.pn_print.TabIndex = 1;
            this.pn_print.Text = "dSkinPanel1";
            this.pn_print.Click += new EventHandler(this.btn_test_Click);
            // dSkinPanel1
            this.dSkinPanel1.BackColor = Color.Transparent;
            this.dSkinPanel1.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel1.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.LeftWidth = 0;
            this.dSkinPanel1.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.RightWidth = 0;
            this.dSkinPanel1.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel1.Borders.TopWidth = 0;
            this.dSkinPanel1.Controls.Add(this.btn_print_pic);
            this.dSkinPanel1.Controls.Add(this.tb_print_pic_h);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel9);
            this.dSkinPanel1.Controls.Add(this.tb_print_pic_w);
            this.dSkinPanel1.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel1.Controls.Add(this.pb_print_pic);
            this.dSkinPanel1.Controls.Add(this.cb_print_pic);
            this.dSkinPanel1.Dock = DockStyle.Top;
            this.dSkinPanel1.Location = new Point(0, 238);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)resources.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new Size(735, 238);
            this.dSkinPanel1.TabIndex = 10;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // btn_print_pic
            this.btn_print_pic.AdaptImage = true;
            this.btn_print_pic.BaseColor = Color.FromArgb(133, 186, 233);
            this.btn_print_pic.ButtonBorderColor = Color.Gray;
            this.btn_print_pic.ButtonBorderWidth = 1;
            this.btn_print_pic.DialogResult = DialogResult.None;
            this.btn_print_pic.HoverColor = Color.Empty;
            this.btn_print_pic.HoverImage = null;
            this.btn_print_pic.IsPureColor = false;
            this.btn_print_pic.Location = new Point(46, 154);
            this.btn_print_pic.Name = "btn_print_pic";
            this.btn_print_pic.NormalImage = null;
            this.btn_print_pic.PressColor = Color.Empty;
            this.btn_print_pic.PressedImage = null;
            this.btn_print_pic.Radius = 10;
            this.btn_print_pic.ShowButtonBorder = true;
            this.btn_print_pic.Size = new Size(87, 30);
            this.btn_print_pic.TabIndex = 20;
            this.btn_print_pic.Text = "选择图片";
            this.btn_print_pic.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_print_pic.TextPadding = 0;
            this.btn_print_pic.Click += new EventHandler(this.btn_print_pic_Click);
            // tb_print_pic_h
            this.tb_print_pic_h.BitmapCache = false;
            this.tb_print_pic_h.BorderColor = Color.Transparent;
            this.tb_print_pic_h.Borders.AllColor = Color.Silver;
            this.tb_print_pic_h.Borders.BottomColor = Color.Silver;
            this.tb_print_pic_h.Borders.LeftColor = Color.Silver;
            this.tb_print_pic_h.Borders.RightColor = Color.Silver;
            this.tb_print_pic_h.Borders.TopColor = Color.Silver;
            this.tb_print_pic_h.FocusedBorderColor = Color.Transparent;
            this.tb_print_pic_h.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_print_pic_h.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_print_pic_h.HoverBorderColor = Color.Transparent;
            this.tb_print_pic_h.Location = new Point(100, 103);
            this.tb_print_pic_h.Name = "tb_print_pic_h";
            this.tb_print_pic_h.Size = new Size(44, 23);
            this.tb_print_pic_h.TabIndex = 19;
            this.tb_print_pic_h.Text = "110";
            this.tb_print_pic_h.TextAlign = HorizontalAlignment.Center;
            this.tb_print_pic_h.TransparencyKey = Color.Empty;
            this.tb_print_pic_h.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_pic_h.WaterText = "";
            this.tb_print_pic_h.WaterTextOffset = new Point(0, 0);
            this.tb_print_pic_h.TextChanged += new EventHandler(this.tb_print_pic_h_TextChanged);
            // dSkinLabel9
            this.dSkinLabel9.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel9.Location = new Point(27, 107);
            this.dSkinLabel9.Name = "dSkinLabel9";
            this.dSkinLabel9.Size = new Size(67, 19);
            this.dSkinLabel9.TabIndex = 18;
            this.dSkinLabel9.Text = "打印高度";
            // tb_print_pic_w
            this.tb_print_pic_w.BitmapCache = false;
            this.tb_print_pic_w.BorderColor = Color.Transparent;
            this.tb_print_pic_w.Borders.AllColor = Color.Silver;
            this.tb_print_pic_w.Borders.BottomColor = Color.Silver;
            this.tb_print_pic_w.Borders.LeftColor = Color.Silver;
            this.tb_print_pic_w.Borders.RightColor = Color.Silver;
            this.tb_print_pic_w.Borders.TopColor = Color.Silver;
            this.tb_print_pic_w.FocusedBorderColor = Color.Transparent;
            this.tb_print_pic_w.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_print_pic_w.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_print_pic_w.HoverBorderColor = Color.Transparent;
            this.tb_print_pic_w.Location = new Point(100, 74);
            this.tb_print_pic_w.Name = "tb_print_pic_w";
            this.tb_print_pic_w.Size = new Size(44, 23);
            this.tb_print_pic_w.TabIndex = 17;
            this.tb_print_pic_w.Text = "110";
            this.tb_print_pic_w.TextAlign = HorizontalAlignment.Center;
            this.tb_print_pic_w.TransparencyKey = Color.Empty;
            this.tb_print_pic_w.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_pic_w.WaterText = "";
            this.tb_print_pic_w.WaterTextOffset = new Point(0, 0);
            this.tb_print_pic_w.TextChanged += new EventHandler(this.tb_print_pic_w_TextChanged);
            // dSkinLabel5
            this.dSkinLabel5.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel5.Location = new Point(27, 78);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new Size(67, 19);
            this.dSkinLabel5.TabIndex = 16;
            this.dSkinLabel5.Text = "打印宽度";
            // pb_print_pic
            this.pb_print_pic.Borders.AllColor = Color.Gray;
            this.pb_print_pic.Borders.BottomColor = Color.Gray;
            this.pb_print_pic.Borders.LeftColor = Color.Gray;
            this.pb_print_pic.Borders.RightColor = Color.Gray;
            this.pb_print_pic.Borders.TopColor = Color.Gray;
            this.pb_print_pic.Image = Resources.qrcode;
            this.pb_print_pic.Images = new Image[] { Resources.qrcode };
            this.pb_print_pic.Location = new Point(191, 20);
            this.pb_print_pic.Name = "pb_print_pic";
            this.pb_print_pic.Size = new Size(200, 200);
            this.pb_print_pic.SizeMode = PictureBoxSizeMode.Zoom;
            this.pb_print_pic.TabIndex = 15;
            // cb_print_pic
            this.cb_print_pic.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_print_pic.Checked = true;
            this.cb_print_pic.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_print_pic.CheckFlagColorDisabled = Color.Gray;
            this.cb_print_pic.CheckRectBackColorDisabled = Color.Silver;
            this.cb_print_pic.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_print_pic.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_print_pic.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_print_pic.CheckRectColor = Color.DodgerBlue;
            this.cb_print_pic.CheckRectColorDisabled = Color.Gray;
            this.cb_print_pic.CheckRectWidth = 14;
            this.cb_print_pic.CheckState = CheckState.Checked;
            this.cb_print_pic.Font = new Font("宋体", 11.25F, FontStyle.Bold);
            this.cb_print_pic.InnerPaddingWidth = 2;
            this.cb_print_pic.InnerRectInflate = 3;
            this.cb_print_pic.Location = new Point(27, 20);
            this.cb_print_pic.Name = "cb_print_pic";
            this.cb_print_pic.Size = new Size(158, 22);
            this.cb_print_pic.SpaceBetweenCheckMarkAndText = 3;
            this.cb_print_pic.TabIndex = 12;
            this.cb_print_pic.Text = "打印图片/二维码：";
            this.cb_print_pic.TextColorDisabled = Color.Gray;
            this.cb_print_pic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // dSkinPanel2
            this.dSkinPanel2.BackColor = Color.Transparent;
            this.dSkinPanel2.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel2.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel2.Borders.LeftWidth = 0;
            this.dSkinPanel2.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel2.Borders.RightWidth = 0;
            this.dSkinPanel2.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel2.Borders.TopWidth = 0;
            this.dSkinPanel2.Controls.Add(this.dSkinLabel23);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel16);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel19);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel17);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel15);
            this.dSkinPanel2.Controls.Add(this.tb_print_di);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel2.Controls.Add(this.tb_print_tou);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Dock = DockStyle.Top;
            this.dSkinPanel2.Location = new Point(0, 107);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = (Image)resources.GetObject("dSkinPanel2.RightBottom");
            this.dSkinPanel2.Size = new Size(735, 131);
            this.dSkinPanel2.TabIndex = 9;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // dSkinLabel16
            this.dSkinLabel16.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel16.ForeColor = SystemColors.HotTrack;
            this.dSkinLabel16.Location = new Point(588, 111);
            this.dSkinLabel16.Name = "dSkinLabel16";
            this.dSkinLabel16.Size = new Size(66, 16);
            this.dSkinLabel16.TabIndex = 34;
            this.dSkinLabel16.Text = "[会员卡号]";
            this.dSkinLabel16.MouseClick += new MouseEventHandler(this.dSkinLabel15_MouseClick);
            // dSkinLabel19
            this.dSkinLabel19.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel19.ForeColor = SystemColors.HotTrack;
            this.dSkinLabel19.Location = new Point(522, 111);
            this.dSkinLabel19.Name = "dSkinLabel19";
            this.dSkinLabel19.Size = new Size(66, 16);
            this.dSkinLabel19.TabIndex = 33;
            this.dSkinLabel19.Text = "[会员地址]";
            this.dSkinLabel19.MouseClick += new MouseEventHandler(this.dSkinLabel15_MouseClick);
            // dSkinLabel17
            this.dSkinLabel17.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel17.ForeColor = SystemColors.HotTrack;
            this.dSkinLabel17.Location = new Point(456, 111);
            this.dSkinLabel17.Name = "dSkinLabel17";
            this.dSkinLabel17.Size = new Size(66, 16);
            this.dSkinLabel17.TabIndex = 32;
            this.dSkinLabel17.Text = "[会员电话]";
            this.dSkinLabel17.MouseClick += new MouseEventHandler(this.dSkinLabel15_MouseClick);
            // dSkinLabel15
            this.dSkinLabel15.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel15.ForeColor = SystemColors.HotTrack;
            this.dSkinLabel15.Location = new Point(390, 111);
            this.dSkinLabel15.Name = "dSkinLabel15";
            this.dSkinLabel15.Size = new Size(66, 16);
            this.dSkinLabel15.TabIndex = 31;
            this.dSkinLabel15.Text = "[会员姓名]";
            this.dSkinLabel15.MouseClick += new MouseEventHandler(this.dSkinLabel15_MouseClick);
            // tb_print_di
            this.tb_print_di.BitmapCache = false;
            this.tb_print_di.BorderColor = Color.Silver;
            this.tb_print_di.Location = new Point(390, 45);
            this.tb_print_di.Multiline = true;
            this.tb_print_di.Name = "tb_print_di";
            this.tb_print_di.ScrollBars = ScrollBars.Vertical;
            this.tb_print_di.Size = new Size(322, 62);
            this.tb_print_di.TabIndex = 3;
            this.tb_print_di.Text = "欢迎光临，下次再来 ";
            this.tb_print_di.TransparencyKey = Color.Empty;
            this.tb_print_di.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_di.WaterText = "";
            this.tb_print_di.WaterTextOffset = new Point(0, 0);
            // dSkinLabel2
            this.dSkinLabel2.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel2.Location = new Point(390, 23);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new Size(106, 19);
            this.dSkinLabel2.TabIndex = 2;
            this.dSkinLabel2.Text = "尾部附加文本:";
            this.dSkinLabel2.Click += new EventHandler(this.dSkinLabel2_Click);
            // tb_print_tou
            this.tb_print_tou.BitmapCache = false;
            this.tb_print_tou.BorderColor = Color.Silver;
            this.tb_print_tou.Location = new Point(27, 45);
            this.tb_print_tou.Multiline = true;
            this.tb_print_tou.Name = "tb_print_tou";
            this.tb_print_tou.Size = new Size(322, 62);
            this.tb_print_tou.TabIndex = 1;
            this.tb_print_tou.TransparencyKey = Color.Empty;
            this.tb_print_tou.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_tou.WaterText = "";
            this.tb_print_tou.WaterTextOffset = new Point(0, 0);
            // dSkinLabel1
            this.dSkinLabel1.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel1.Location = new Point(27, 23);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(106, 19);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "头部附加文本:";
            // dSkinPanel3
            this.dSkinPanel3.BackColor = Color.Transparent;
            this.dSkinPanel3.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel3.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel3.Borders.LeftWidth = 0;
            this.dSkinPanel3.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel3.Borders.RightWidth = 0;
            this.dSkinPanel3.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel3.Borders.TopWidth = 0;
            this.dSkinPanel3.Controls.Add(this.dSkinLabel20);
            this.dSkinPanel3.Controls.Add(this.cb_dyj_moban);
            this.dSkinPanel3.Controls.Add(this.dSkinPanel10);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel10);
            this.dSkinPanel3.Controls.Add(this.cb_dyj_xh);
            this.dSkinPanel3.Controls.Add(this.btn_test);
            this.dSkinPanel3.Controls.Add(this.cb_print);
            this.dSkinPanel3.Controls.Add(this.cb_dyj);
            this.dSkinPanel3.Dock = DockStyle.Top;
            this.dSkinPanel3.Location = new Point(0, 0);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = (Image)resources.GetObject("dSkinPanel3.RightBottom");
            this.dSkinPanel3.Size = new Size(735, 107);
            this.dSkinPanel3.TabIndex = 8;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // dSkinLabel20
            this.dSkinLabel20.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel20.Location = new Point(503, 16);
            this.dSkinLabel20.Name = "dSkinLabel20";
            this.dSkinLabel20.Size = new Size(36, 19);
            this.dSkinLabel20.TabIndex = 31;
            this.dSkinLabel20.Text = "模板";
            // cb_dyj_moban
            this.cb_dyj_moban.AdaptImage = true;
            this.cb_dyj_moban.AutoDrawSelecedItem = true;
            this.cb_dyj_moban.BaseColor = Color.White;
            this.cb_dyj_moban.ButtonBorderColor = Color.Gray;
            this.cb_dyj_moban.ButtonBorderWidth = 0;
            this.cb_dyj_moban.DialogResult = DialogResult.None;
            this.cb_dyj_moban.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cb_dyj_moban.ForeColor = Color.FromArgb(0, 153, 203);
            this.cb_dyj_moban.HoverColor = Color.Empty;
            this.cb_dyj_moban.HoverImage = null;
            this.cb_dyj_moban.InnerListBox.BackColor = Color.Transparent;
            this.cb_dyj_moban.InnerListBox.Location = new Point(0, 0);
            this.cb_dyj_moban.InnerListBox.Name = "";
            this.cb_dyj_moban.InnerListBox.ScrollBarWidth = 12;
            this.cb_dyj_moban.InnerListBox.TabIndex = 0;
            this.cb_dyj_moban.InnerListBox.Value = 0D;
            this.cb_dyj_moban.IsDrawText = false;
            this.cb_dyj_moban.IsPureColor = true;
            this.cb_dyj_moban.ItemHoverBackColor = Color.PeachPuff;
            this.cb_dyj_moban.Location = new Point(545, 11);
            this.cb_dyj_moban.Name = "cb_dyj_moban";
            this.cb_dyj_moban.NormalImage = null;
            this.cb_dyj_moban.PaddingLeft = 2;
            this.cb_dyj_moban.PressColor = Color.Empty;
            this.cb_dyj_moban.PressedImage = null;
            this.cb_dyj_moban.Radius = 0;
            this.cb_dyj_moban.SelectedIndex = -1;
            this.cb_dyj_moban.ShowArrow = true;
            this.cb_dyj_moban.ShowButtonBorder = true;
            this.cb_dyj_moban.Size = new Size(67, 28);
            this.cb_dyj_moban.TabIndex = 30;
            this.cb_dyj_moban.Text = "默认分类";
            this.cb_dyj_moban.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_dyj_moban.TextPadding = 3;
            this.cb_dyj_moban.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cb_dyj_moban.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cb_dyj_moban.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cb_dyj_moban.ToolStripDropDown.Name = "";
            this.cb_dyj_moban.ToolStripDropDown.Padding = new Padding(0);
            this.cb_dyj_moban.ToolStripDropDown.Resizable = false;
            this.cb_dyj_moban.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cb_dyj_moban.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cb_dyj_moban.ToolStripDropDown.Size = new Size(18, 18);
            this.cb_dyj_moban.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // dSkinPanel10
            this.dSkinPanel10.BackColor = Color.Transparent;
            this.dSkinPanel10.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel10.Borders.BottomWidth = 0;
            this.dSkinPanel10.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel10.Borders.LeftWidth = 0;
            this.dSkinPanel10.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel10.Borders.RightWidth = 0;
            this.dSkinPanel10.Borders.TopColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel11);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel22);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel21);
            this.dSkinPanel10.Controls.Add(this.cb_dyj_zt);
            this.dSkinPanel10.Controls.Add(this.tb_print_jl_right);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel14);
            this.dSkinPanel10.Controls.Add(this.tb_print_zt_list);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel13);
            this.dSkinPanel10.Controls.Add(this.tb_print_zt_title);
            this.dSkinPanel10.Controls.Add(this.dSkinLabel12);
            this.dSkinPanel10.Controls.Add(this.tb_print_zt_all);
            this.dSkinPanel10.Controls.Add(this.cb_print_zk);
            this.dSkinPanel10.Dock = DockStyle.Bottom;
            this.dSkinPanel10.Location = new Point(0, 53);
            this.dSkinPanel10.Name = "dSkinPanel10";
            this.dSkinPanel10.RightBottom = (Image)resources.GetObject("dSkinPanel10.RightBottom");
            this.dSkinPanel10.Size = new Size(735, 54);
            this.dSkinPanel10.TabIndex = 27;
            this.dSkinPanel10.Text = "dSkinPanel10";
            // dSkinLabel11
            this.dSkinLabel11.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel11.Location = new Point(236, 19);
            this.dSkinLabel11.Name = "dSkinLabel11";
            this.dSkinLabel11.Size = new Size(36, 19);
            this.dSkinLabel11.TabIndex = 40;
            this.dSkinLabel11.Text = "小票";
            // dSkinLabel22
            this.dSkinLabel22.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel22.Location = new Point(191, 19);
            this.dSkinLabel22.Name = "dSkinLabel22";
            this.dSkinLabel22.Size = new Size(52, 19);
            this.dSkinLabel22.TabIndex = 39;
            this.dSkinLabel22.Text = "大小：";
            // dSkinLabel21
            this.dSkinLabel21.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel21.Location = new Point(27, 19);
            this.dSkinLabel21.Name = "dSkinLabel21";
            this.dSkinLabel21.Size = new Size(36, 19);
            this.dSkinLabel21.TabIndex = 38;
            this.dSkinLabel21.Text = "字体";
            // cb_dyj_zt
            this.cb_dyj_zt.AdaptImage = true;
            this.cb_dyj_zt.AutoDrawSelecedItem = true;
            this.cb_dyj_zt.BaseColor = Color.White;
            this.cb_dyj_zt.ButtonBorderColor = Color.Gray;
            this.cb_dyj_zt.ButtonBorderWidth = 0;
            this.cb_dyj_zt.DialogResult = DialogResult.None;
            this.cb_dyj_zt.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cb_dyj_zt.ForeColor = Color.FromArgb(0, 153, 203);
            this.cb_dyj_zt.HoverColor = Color.Empty;
            this.cb_dyj_zt.HoverImage = null;
            this.cb_dyj_zt.InnerListBox.BackColor = Color.Transparent;
            this.cb_dyj_zt.InnerListBox.Location = new Point(0, 0);
            this.cb_dyj_zt.InnerListBox.Name = "";
            this.cb_dyj_zt.InnerListBox.ScrollBarWidth = 12;
            this.cb_dyj_zt.InnerListBox.TabIndex = 0;
            this.cb_dyj_zt.InnerListBox.Value = 0D;
            this.cb_dyj_zt.IsDrawText = false;
            this.cb_dyj_zt.IsPureColor = true;
            this.cb_dyj_zt.ItemHoverBackColor = Color.PeachPuff;
            this.cb_dyj_zt.Location = new Point(69, 13);
            this.cb_dyj_zt.Name = "cb_dyj_zt";
            this.cb_dyj_zt.NormalImage = null;
            this.cb_dyj_zt.PaddingLeft = 2;
            this.cb_dyj_zt.PressColor = Color.Empty;
            this.cb_dyj_zt.PressedImage = null;
            this.cb_dyj_zt.Radius = 0;
            this.cb_dyj_zt.SelectedIndex = -1;
            this.cb_dyj_zt.ShowArrow = true;
            this.cb_dyj_zt.ShowButtonBorder = true;
            this.cb_dyj_zt.Size = new Size(116, 28);
            this.cb_dyj_zt.TabIndex = 37;
            this.cb_dyj_zt.Text = "默认分类";
            this.cb_dyj_zt.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_dyj_zt.TextPadding = 3;
            this.cb_dyj_zt.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cb_dyj_zt.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cb_dyj_zt.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cb_dyj_zt.ToolStripDropDown.Name = "";
            this.cb_dyj_zt.ToolStripDropDown.Padding = new Padding(0);
            this.cb_dyj_zt.ToolStripDropDown.Resizable = false;
            this.cb_dyj_zt.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cb_dyj_zt.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cb_dyj_zt.ToolStripDropDown.Size = new Size(18, 18);
            this.cb_dyj_zt.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // tb_print_jl_right
            this.tb_print_jl_right.BitmapCache = false;
            this.tb_print_jl_right.BorderColor = Color.Transparent;
            this.tb_print_jl_right.Borders.AllColor = Color.Silver;
            this.tb_print_jl_right.Borders.BottomColor = Color.Silver;
            this.tb_print_jl_right.Borders.LeftColor = Color.Silver;
            this.tb_print_jl_right.Borders.RightColor = Color.Silver;
            this.tb_print_jl_right.Borders.TopColor = Color.Silver;
            this.tb_print_jl_right.FocusedBorderColor = Color.Transparent;
            this.tb_print_jl_right.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_print_jl_right.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_print_jl_right.HoverBorderColor = Color.Transparent;
            this.tb_print_jl_right.Location = new Point(551, 16);
            this.tb_print_jl_right.Name = "tb_print_jl_right";
            this.tb_print_jl_right.Size = new Size(40, 23);
            this.tb_print_jl_right.TabIndex = 35;
            this.tb_print_jl_right.Text = "0";
            this.tb_print_jl_right.TextAlign = HorizontalAlignment.Center;
            this.tb_print_jl_right.TransparencyKey = Color.Empty;
            this.tb_print_jl_right.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_jl_right.WaterText = "";
            this.tb_print_jl_right.WaterTextOffset = new Point(0, 0);
            this.tb_print_jl_right.TextChanged += new EventHandler(this.tb_print_jl_right_TextChanged);
            this.tb_print_jl_right.KeyPress += new KeyPressEventHandler(this.tb_print_jl_right_KeyPress);
            // dSkinLabel14
            this.dSkinLabel14.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel14.Location = new Point(483, 19);
            this.dSkinLabel14.Name = "dSkinLabel14";
            this.dSkinLabel14.Size = new Size(67, 19);
            this.dSkinLabel14.TabIndex = 34;
            this.dSkinLabel14.Text = "右侧边距";
            // tb_print_zt_list
            this.tb_print_zt_list.BitmapCache = false;
            this.tb_print_zt_list.BorderColor = Color.Transparent;
            this.tb_print_zt_list.Borders.AllColor = Color.Silver;
            this.tb_print_zt_list.Borders.BottomColor = Color.Silver;
            this.tb_print_zt_list.Borders.LeftColor = Color.Silver;
            this.tb_print_zt_list.Borders.RightColor = Color.Silver;
            this.tb_print_zt_list.Borders.TopColor = Color.Silver;
            this.tb_print_zt_list.FocusedBorderColor = Color.Transparent;
            this.tb_print_zt_list.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_print_zt_list.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_print_zt_list.HoverBorderColor = Color.Transparent;
            this.tb_print_zt_list.Location = new Point(444, 16);
            this.tb_print_zt_list.Name = "tb_print_zt_list";
            this.tb_print_zt_list.Size = new Size(35, 23);
            this.tb_print_zt_list.TabIndex = 33;
            this.tb_print_zt_list.Text = "7";
            this.tb_print_zt_list.TextAlign = HorizontalAlignment.Center;
            this.tb_print_zt_list.TransparencyKey = Color.Empty;
            this.tb_print_zt_list.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_zt_list.WaterText = "";
            this.tb_print_zt_list.WaterTextOffset = new Point(0, 0);
            this.tb_print_zt_list.TextChanged += new EventHandler(this.tb_print_zt_all_TextChanged);
            this.tb_print_zt_list.KeyPress += new KeyPressEventHandler(this.tb_print_zt_all_KeyPress);
            this.tb_print_zt_list.Leave += new EventHandler(this.tb_print_zt_all_Leave);
            // dSkinLabel13
            this.dSkinLabel13.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel13.Location = new Point(402, 19);
            this.dSkinLabel13.Name = "dSkinLabel13";
            this.dSkinLabel13.Size = new Size(36, 19);
            this.dSkinLabel13.TabIndex = 32;
            this.dSkinLabel13.Text = "商品";
            // tb_print_zt_title
            this.tb_print_zt_title.BitmapCache = false;
            this.tb_print_zt_title.BorderColor = Color.Transparent;
            this.tb_print_zt_title.Borders.AllColor = Color.Silver;
            this.tb_print_zt_title.Borders.BottomColor = Color.Silver;
            this.tb_print_zt_title.Borders.LeftColor = Color.Silver;
            this.tb_print_zt_title.Borders.RightColor = Color.Silver;
            this.tb_print_zt_title.Borders.TopColor = Color.Silver;
            this.tb_print_zt_title.FocusedBorderColor = Color.Transparent;
            this.tb_print_zt_title.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_print_zt_title.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_print_zt_title.HoverBorderColor = Color.Transparent;
            this.tb_print_zt_title.Location = new Point(361, 16);
            this.tb_print_zt_title.Name = "tb_print_zt_title";
            this.tb_print_zt_title.Size = new Size(35, 23);
            this.tb_print_zt_title.TabIndex = 31;
            this.tb_print_zt_title.Text = "12";
            this.tb_print_zt_title.TextAlign = HorizontalAlignment.Center;
            this.tb_print_zt_title.TransparencyKey = Color.Empty;
            this.tb_print_zt_title.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_zt_title.WaterText = "";
            this.tb_print_zt_title.WaterTextOffset = new Point(0, 0);
            this.tb_print_zt_title.TextChanged += new EventHandler(this.tb_print_zt_all_TextChanged);
            this.tb_print_zt_title.KeyPress += new KeyPressEventHandler(this.tb_print_zt_all_KeyPress);
            this.tb_print_zt_title.Leave += new EventHandler(this.tb_print_zt_all_Leave);
            // dSkinLabel12
            this.dSkinLabel12.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel12.Location = new Point(319, 19);
            this.dSkinLabel12.Name = "dSkinLabel12";
            this.dSkinLabel12.Size = new Size(36, 19);
            this.dSkinLabel12.TabIndex = 30;
            this.dSkinLabel12.Text = "标题";
            // tb_print_zt_all
            this.tb_print_zt_all.BitmapCache = false;
            this.tb_print_zt_all.BorderColor = Color.Transparent;
            this.tb_print_zt_all.Borders.AllColor = Color.Silver;
            this.tb_print_zt_all.Borders.BottomColor = Color.Silver;
            this.tb_print_zt_all.Borders.LeftColor = Color.Silver;
            this.tb_print_zt_all.Borders.RightColor = Color.Silver;
            this.tb_print_zt_all.Borders.TopColor = Color.Silver;
            this.tb_print_zt_all.FocusedBorderColor = Color.Transparent;
            this.tb_print_zt_all.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_print_zt_all.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_print_zt_all.HoverBorderColor = Color.Transparent;
            this.tb_print_zt_all.Location = new Point(278, 16);
            this.tb_print_zt_all.Name = "tb_print_zt_all";
            this.tb_print_zt_all.Size = new Size(35, 23);
            this.tb_print_zt_all.TabIndex = 29;
            this.tb_print_zt_all.Text = "9";
            this.tb_print_zt_all.TextAlign = HorizontalAlignment.Center;
            this.tb_print_zt_all.TransparencyKey = Color.Empty;
            this.tb_print_zt_all.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_print_zt_all.WaterText = "";
            this.tb_print_zt_all.WaterTextOffset = new Point(0, 0);
            this.tb_print_zt_all.TextChanged += new EventHandler(this.tb_print_zt_all_TextChanged);
            this.tb_print_zt_all.KeyPress += new KeyPressEventHandler(this.tb_print_zt_all_KeyPress);
            this.tb_print_zt_all.Leave += new EventHandler(this.tb_print_zt_all_Leave);
            // cb_print_zk
            this.cb_print_zk.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_print_zk.Checked = true;
            this.cb_print_zk.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_print_zk.CheckFlagColorDisabled = Color.Gray;
            this.cb_print_zk.CheckRectBackColorDisabled = Color.Silver;
            this.cb_print_zk.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_print_zk.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_print_zk.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_print_zk.CheckRectColor = Color.DodgerBlue;
            this.cb_print_zk.CheckRectColorDisabled = Color.Gray;
            this.cb_print_zk.CheckRectWidth = 14;
            this.cb_print_zk.CheckState = CheckState.Checked;
            this.cb_print_zk.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.cb_print_zk.InnerPaddingWidth = 2;
            this.cb_print_zk.InnerRectInflate = 3;
            this.cb_print_zk.Location = new Point(594, 17);
            this.cb_print_zk.Name = "cb_print_zk";
            this.cb_print_zk.Size = new Size(120, 21);
            this.cb_print_zk.SpaceBetweenCheckMarkAndText = 3;
            this.cb_print_zk.TabIndex = 27;
            this.cb_print_zk.Text = "打印原价/折扣";
            this.cb_print_zk.TextColorDisabled = Color.Gray;
            this.cb_print_zk.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // dSkinLabel10
            this.dSkinLabel10.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel10.Location = new Point(356, 16);
            this.dSkinLabel10.Name = "dSkinLabel10";
            this.dSkinLabel10.Size = new Size(67, 19);
            this.dSkinLabel10.TabIndex = 17;
            this.dSkinLabel10.Text = "纸张宽度";
            // cb_dyj_xh
            this.cb_dyj_xh.AdaptImage = true;
            this.cb_dyj_xh.AutoDrawSelecedItem = true;
            this.cb_dyj_xh.BaseColor = Color.White;
            this.cb_dyj_xh.ButtonBorderColor = Color.Gray;
            this.cb_dyj_xh.ButtonBorderWidth = 0;
            this.cb_dyj_xh.DialogResult = DialogResult.None;
            this.cb_dyj_xh.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cb_dyj_xh.ForeColor = Color.FromArgb(0, 153, 203);
            this.cb_dyj_xh.HoverColor = Color.Empty;
            this.cb_dyj_xh.HoverImage = null;
            this.cb_dyj_xh.InnerListBox.BackColor = Color.Transparent;
            this.cb_dyj_xh.InnerListBox.Location = new Point(0, 0);
            this.cb_dyj_xh.InnerListBox.Name = "";
            this.cb_dyj_xh.InnerListBox.ScrollBarWidth = 12;
            this.cb_dyj_xh.InnerListBox.TabIndex = 0;
            this.cb_dyj_xh.InnerListBox.Value = 0D;
            this.cb_dyj_xh.IsDrawText = false;
            this.cb_dyj_xh.IsPureColor = true;
            this.cb_dyj_xh.ItemHoverBackColor = Color.PeachPuff;
            this.cb_dyj_xh.Location = new Point(429, 11);
            this.cb_dyj_xh.Name = "cb_dyj_xh";
            this.cb_dyj_xh.NormalImage = null;
            this.cb_dyj_xh.PaddingLeft = 2;
            this.cb_dyj_xh.PressColor = Color.Empty;
            this.cb_dyj_xh.PressedImage = null;
            this.cb_dyj_xh.Radius = 0;
            this.cb_dyj_xh.SelectedIndex = -1;
            this.cb_dyj_xh.ShowArrow = true;
            this.cb_dyj_xh.ShowButtonBorder = true;
            this.cb_dyj_xh.Size = new Size(67, 28);
            this.cb_dyj_xh.TabIndex = 12;
            this.cb_dyj_xh.Text = "默认分类";
            this.cb_dyj_xh.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_dyj_xh.TextPadding = 3;
            this.cb_dyj_xh.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cb_dyj_xh.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cb_dyj_xh.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cb_dyj_xh.ToolStripDropDown.Name = "";
            this.cb_dyj_xh.ToolStripDropDown.Padding = new Padding(0);
            this.cb_dyj_xh.ToolStripDropDown.Resizable = false;
            this.cb_dyj_xh.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cb_dyj_xh.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cb_dyj_xh.ToolStripDropDown.Size = new Size(18, 18);
            this.cb_dyj_xh.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // btn_test
            this.btn_test.AdaptImage = true;
            this.btn_test.BaseColor = Color.FromArgb(133, 186, 233);
            this.btn_test.ButtonBorderColor = Color.Gray;
            this.btn_test.ButtonBorderWidth = 1;
            this.btn_test.DialogResult = DialogResult.None;
            this.btn_test.HoverColor = Color.Empty;
            this.btn_test.HoverImage = null;
            this.btn_test.IsPureColor = false;
            this.btn_test.Location = new Point(625, 10);
            this.btn_test.Name = "btn_test";
            this.btn_test.NormalImage = null;
            this.btn_test.PressColor = Color.Empty;
            this.btn_test.PressedImage = null;
            this.btn_test.Radius = 10;
            this.btn_test.ShowButtonBorder = true;
            this.btn_test.Size = new Size(87, 30);
            this.btn_test.TabIndex = 0;
            this.btn_test.Text = "测试";
            this.btn_test.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_test.TextPadding = 0;
            this.btn_test.Click += new EventHandler(this.btn_test_Click);
            // cb_print
            this.cb_print.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_print.Checked = true;
            this.cb_print.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_print.CheckFlagColorDisabled = Color.Gray;
            this.cb_print.CheckRectBackColorDisabled = Color.Silver;
            this.cb_print.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_print.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_print.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_print.CheckRectColor = Color.DodgerBlue;
            this.cb_print.CheckRectColorDisabled = Color.Gray;
            this.cb_print.CheckRectWidth = 14;
            this.cb_print.CheckState = CheckState.Checked;
            this.cb_print.Font = new Font("宋体", 11.25F, FontStyle.Bold);
            this.cb_print.InnerPaddingWidth = 2;
            this.cb_print.InnerRectInflate = 3;
            this.cb_print.Location = new Point(27, 14);
            this.cb_print.Name = "cb_print";
            this.cb_print.Size = new Size(135, 22);
            this.cb_print.SpaceBetweenCheckMarkAndText = 3;
            this.cb_print.TabIndex = 11;
            this.cb_print.Text = "启用小票打印：";
            this.cb_print.TextColorDisabled = Color.Gray;
            this.cb_print.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_print.Click += new EventHandler(this.dSkinCheckBox1_Click);
            // cb_dyj
            this.cb_dyj.AdaptImage = true;
            this.cb_dyj.AutoDrawSelecedItem = true;
            this.cb_dyj.BaseColor = Color.White;
            this.cb_dyj.ButtonBorderColor = Color.Gray;
            this.cb_dyj.ButtonBorderWidth = 0;
            this.cb_dyj.DialogResult = DialogResult.None;
            this.cb_dyj.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cb_dyj.ForeColor = Color.FromArgb(0, 153, 203);
            this.cb_dyj.HoverColor = Color.Empty;
            this.cb_dyj.HoverImage = null;
            this.cb_dyj.InnerListBox.BackColor = Color.Transparent;
            this.cb_dyj.InnerListBox.Location = new Point(0, 0);
            this.cb_dyj.InnerListBox.Name = "";
            this.cb_dyj.InnerListBox.ScrollBarWidth = 12;
            this.cb_dyj.InnerListBox.TabIndex = 0;
            this.cb_dyj.InnerListBox.Value = 0D;
            this.cb_dyj.IsDrawText = false;
            this.cb_dyj.IsPureColor = true;
            this.cb_dyj.ItemHoverBackColor = Color.PeachPuff;
            this.cb_dyj.Location = new Point(200, 11);
            this.cb_dyj.Name = "cb_dyj";
            this.cb_dyj.NormalImage = null;
            this.cb_dyj.PaddingLeft = 2;
            this.cb_dyj.PressColor = Color.Empty;
            this.cb_dyj.PressedImage = null;
            this.cb_dyj.Radius = 0;
            this.cb_dyj.SelectedIndex = -1;
            this.cb_dyj.ShowArrow = true;
            this.cb_dyj.ShowButtonBorder = true;
            this.cb_dyj.Size = new Size(149, 28);
            this.cb_dyj.TabIndex = 10;
            this.cb_dyj.Text = "默认分类";
            this.cb_dyj.TextAlign = ContentAlignment.MiddleLeft;
            this.cb_dyj.TextPadding = 3;
            this.cb_dyj.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cb_dyj.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cb_dyj.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cb_dyj.ToolStripDropDown.Name = "";
            this.cb_dyj.ToolStripDropDown.Padding = new Padding(0);
            this.cb_dyj.ToolStripDropDown.Resizable = false;
            this.cb_dyj.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cb_dyj.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cb_dyj.ToolStripDropDown.Size = new Size(18, 18);
            this.cb_dyj.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // 条码秤设置
            this.条码秤设置.BackColor = Color.Transparent;
            this.条码秤设置.Controls.Add(this.dSkinPanel4);
            this.条码秤设置.Dock = DockStyle.Fill;
            this.条码秤设置.Location = new Point(0, 22);
            this.条码秤设置.Name = "条码秤设置";
            this.条码秤设置.Size = new Size(783, 630);
            this.条码秤设置.TabIndex = 1;
            this.条码秤设置.TabItemImage = null;
            this.条码秤设置.Text = "条码秤设置";
            // dSkinPanel4
            this.dSkinPanel4.BackColor = Color.Transparent;
            this.dSkinPanel4.Borders.AllColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.BottomColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel4.Controls.Add(this.pb_tmc_tm);
            this.dSkinPanel4.Controls.Add(this.btn_tmc_save);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel5);
            this.dSkinPanel4.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel4.Location = new Point(24, 20);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = (Image)resources.GetObject("dSkinPanel4.RightBottom");
            this.dSkinPanel4.Size = new Size(735, 590);
            this.dSkinPanel4.TabIndex = 2;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // dSkinLabel4
            this.dSkinLabel4.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel4.Location = new Point(27, 168);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new Size(83, 19);
            this.dSkinLabel4.TabIndex = 15;
            this.dSkinLabel4.Text = "条码解析：";
            // pb_tmc_tm
            this.pb_tmc_tm.Image = Resources.tm副本;
            this.pb_tmc_tm.Images = new Image[] { Resources.tm副本 };
            this.pb_tmc_tm.Location = new Point(3, 183);
            this.pb_tmc_tm.Name = "pb_tmc_tm";
            this.pb_tmc_tm.Size = new Size(461, 264);
            this.pb_tmc_tm.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pb_tmc_tm.TabIndex = 14;
            this.pb_tmc_tm.Text = "dSkinPictureBox1";
            // btn_tmc_save
            this.btn_tmc_save.AdaptImage = true;
            this.btn_tmc_save.BaseColor = Color.FromArgb(203, 99, 110);
            this.btn_tmc_save.ButtonBorderColor = Color.FromArgb(203, 99, 110);
            this.btn_tmc_save.ButtonBorderWidth = 1;
            this.btn_tmc_save.DialogResult = DialogResult.None;
            this.btn_tmc_save.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_tmc_save.ForeColor = Color.White;
            this.btn_tmc_save.HoverColor = Color.Empty;
            this.btn_tmc_save.HoverImage = null;
            this.btn_tmc_save.IsPureColor = true;
            this.btn_tmc_save.Location = new Point(602, 173);
            this.btn_tmc_save.Name = "btn_tmc_save";
            this.btn_tmc_save.NormalImage = null;
            this.btn_tmc_save.PressColor = Color.Empty;
            this.btn_tmc_save.PressedImage = null;
            this.btn_tmc_save.Radius = 10;
            this.btn_tmc_save.ShowButtonBorder = true;
            this.btn_tmc_save.Size = new Size(109, 35);
            this.btn_tmc_save.TabIndex = 13;
            this.btn_tmc_save.TabStop = false;
            this.btn_tmc_save.Text = "保存";
            this.btn_tmc_save.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_tmc_save.TextPadding = 0;
            this.btn_tmc_save.Click += new EventHandler(this.btn_tmc_save_Click);
            // dSkinPanel7
            this.dSkinPanel7.BackColor = Color.Transparent;
            this.dSkinPanel7.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel7.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel7.Borders.LeftWidth = 0;
            this.dSkinPanel7.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel7.Borders.RightWidth = 0;
            this.dSkinPanel7.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel7.Borders.TopWidth = 0;
            this.dSkinPanel7.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel7.Controls.Add(this.tb_tmc_price_end);
            this.dSkinPanel7.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel7.Controls.Add(this.lab_price);
            this.dSkinPanel7.Controls.Add(this.tb_tmc_price_start);
            this.dSkinPanel7.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel7.Dock = DockStyle.Top;
            this.dSkinPanel7.Location = new Point(0, 100);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.RightBottom = (Image)resources.GetObject("dSkinPanel7.RightBottom");
            this.dSkinPanel7.Size = new Size(735, 50);
            this.dSkinPanel7.TabIndex = 10;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // dSkinLabel8
            this.dSkinLabel8.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel8.Location = new Point(258, 15);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new Size(21, 19);
            this.dSkinLabel8.TabIndex = 11;
            this.dSkinLabel8.Text = "位";
            // tb_tmc_price_end
            this.tb_tmc_price_end.BitmapCache = false;
            this.tb_tmc_price_end.BorderColor = Color.Transparent;
            this.tb_tmc_price_end.Borders.AllColor = Color.Silver;
            this.tb_tmc_price_end.Borders.BottomColor = Color.Silver;
            this.tb_tmc_price_end.Borders.LeftColor = Color.Silver;
            this.tb_tmc_price_end.Borders.RightColor = Color.Silver;
            this.tb_tmc_price_end.Borders.TopColor = Color.Silver;
            this.tb_tmc_price_end.FocusedBorderColor = Color.Transparent;
            this.tb_tmc_price_end.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_tmc_price_end.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_tmc_price_end.HoverBorderColor = Color.Transparent;
            this.tb_tmc_price_end.Location = new Point(208, 9);
            this.tb_tmc_price_end.Name = "tb_tmc_price_end";
            this.tb_tmc_price_end.Size = new Size(44, 26);
            this.tb_tmc_price_end.TabIndex = 10;
            this.tb_tmc_price_end.Text = "12";
            this.tb_tmc_price_end.TextAlign = HorizontalAlignment.Center;
            this.tb_tmc_price_end.TransparencyKey = Color.Empty;
            this.tb_tmc_price_end.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_tmc_price_end.WaterText = "";
            this.tb_tmc_price_end.WaterTextOffset = new Point(0, 0);
            this.tb_tmc_price_end.TextChanged += new EventHandler(this.tb_tmc_price_end_TextChanged);
            this.tb_tmc_price_end.KeyPress += new KeyPressEventHandler(this.tb_tmc_price_end_KeyPress);
            // dSkinLabel7
            this.dSkinLabel7.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel7.Location = new Point(181, 15);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new Size(21, 19);
            this.dSkinLabel7.TabIndex = 9;
            this.dSkinLabel7.Text = "到";
            // lab_price
            this.lab_price.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lab_price.ForeColor = Color.Silver;
            this.lab_price.Location = new Point(491, 16);
            this.lab_price.Name = "lab_price";
            this.lab_price.Size = new Size(229, 19);
            this.lab_price.TabIndex = 8;
            this.lab_price.Text = "(输入条码的8到12位为商品价格)";
            // tb_tmc_price_start
            this.tb_tmc_price_start.BitmapCache = false;
            this.tb_tmc_price_start.BorderColor = Color.Transparent;
            this.tb_tmc_price_start.Borders.AllColor = Color.Silver;
            this.tb_tmc_price_start.Borders.BottomColor = Color.Silver;
            this.tb_tmc_price_start.Borders.LeftColor = Color.Silver;
            this.tb_tmc_price_start.Borders.RightColor = Color.Silver;
            this.tb_tmc_price_start.Borders.TopColor = Color.Silver;
            this.tb_tmc_price_start.FocusedBorderColor = Color.Transparent;
            this.tb_tmc_price_start.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_tmc_price_start.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_tmc_price_start.HoverBorderColor = Color.Transparent;
            this.tb_tmc_price_start.Location = new Point(131, 9);
            this.tb_tmc_price_start.Name = "tb_tmc_price_start";
            this.tb_tmc_price_start.Size = new Size(44, 26);
            this.tb_tmc_price_start.TabIndex = 7;
            this.tb_tmc_price_start.Text = "8";
            this.tb_tmc_price_start.TextAlign = HorizontalAlignment.Center;
            this.tb_tmc_price_start.TransparencyKey = Color.Empty;
            this.tb_tmc_price_start.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_tmc_price_start.WaterText = "";
            this.tb_tmc_price_start.WaterTextOffset = new Point(0, 0);
            this.tb_tmc_price_start.TextChanged += new EventHandler(this.tb_tmc_price_start_TextChanged);
            this.tb_tmc_price_start.KeyPress += new KeyPressEventHandler(this.tb_tmc_price_start_KeyPress);
            // dSkinLabel6
            this.dSkinLabel6.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel6.Location = new Point(27, 15);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new Size(98, 19);
            this.dSkinLabel6.TabIndex = 1;
            this.dSkinLabel6.Text = "金额编码开始";
            // dSkinPanel5
            this.dSkinPanel5.BackColor = Color.Transparent;
            this.dSkinPanel5.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel5.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel5.Borders.LeftWidth = 0;
            this.dSkinPanel5.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel5.Borders.RightWidth = 0;
            this.dSkinPanel5.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel5.Borders.TopWidth = 0;
            this.dSkinPanel5.Controls.Add(this.lab_tm);
            this.dSkinPanel5.Controls.Add(this.tb_tmc_tm);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel5.Dock = DockStyle.Top;
            this.dSkinPanel5.Location = new Point(0, 50);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = (Image)resources.GetObject("dSkinPanel5.RightBottom");
            this.dSkinPanel5.Size = new Size(735, 50);
            this.dSkinPanel5.TabIndex = 9;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // lab_tm
            this.lab_tm.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lab_tm.ForeColor = Color.Silver;
            this.lab_tm.Location = new Point(506, 15);
            this.lab_tm.Name = "lab_tm";
            this.lab_tm.Size = new Size(214, 19);
            this.lab_tm.TabIndex = 8;
            this.lab_tm.Text = "(输入条码的前7位为商品编码)";
            // tb_tmc_tm
            this.tb_tmc_tm.BitmapCache = false;
            this.tb_tmc_tm.BorderColor = Color.Transparent;
            this.tb_tmc_tm.Borders.AllColor = Color.Silver;
            this.tb_tmc_tm.Borders.BottomColor = Color.Silver;
            this.tb_tmc_tm.Borders.LeftColor = Color.Silver;
            this.tb_tmc_tm.Borders.RightColor = Color.Silver;
            this.tb_tmc_tm.Borders.TopColor = Color.Silver;
            this.tb_tmc_tm.FocusedBorderColor = Color.Transparent;
            this.tb_tmc_tm.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_tmc_tm.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_tmc_tm.HoverBorderColor = Color.Transparent;
            this.tb_tmc_tm.Location = new Point(131, 9);
            this.tb_tmc_tm.Name = "tb_tmc_tm";
            this.tb_tmc_tm.Size = new Size(44, 26);
            this.tb_tmc_tm.TabIndex = 7;
            this.tb_tmc_tm.Text = "7";
            this.tb_tmc_tm.TextAlign = HorizontalAlignment.Center;
            this.tb_tmc_tm.TransparencyKey = Color.Empty;
            this.tb_tmc_tm.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_tmc_tm.WaterText = "";
            this.tb_tmc_tm.WaterTextOffset = new Point(0, 0);
            this.tb_tmc_tm.TextChanged += new EventHandler(this.tb_tmc_tm_TextChanged);
            this.tb_tmc_tm.KeyPress += new KeyPressEventHandler(this.tb_tmc_tm_KeyPress);
            // dSkinLabel3
            this.dSkinLabel3.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel3.Location = new Point(27, 15);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new Size(98, 19);
            this.dSkinLabel3.TabIndex = 1;
            this.dSkinLabel3.Text = "商品编码位数";
            // dSkinPanel6
            this.dSkinPanel6.BackColor = Color.Transparent;
            this.dSkinPanel6.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel6.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel6.Borders.LeftWidth = 0;
            this.dSkinPanel6.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel6.Borders.RightWidth = 0;
            this.dSkinPanel6.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel6.Borders.TopWidth = 0;
            this.dSkinPanel6.Controls.Add(this.cb_tmc);
            this.dSkinPanel6.Dock = DockStyle.Top;
            this.dSkinPanel6.Location = new Point(0, 0);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = (Image)resources.GetObject("dSkinPanel6.RightBottom");
            this.dSkinPanel6.Size = new Size(735, 50);
            this.dSkinPanel6.TabIndex = 8;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // cb_tmc
            this.cb_tmc.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_tmc.Checked = true;
            this.cb_tmc.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_tmc.CheckFlagColorDisabled = Color.Gray;
            this.cb_tmc.CheckRectBackColorDisabled = Color.Silver;
            this.cb_tmc.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_tmc.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_tmc.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_tmc.CheckRectColor = Color.DodgerBlue;
            this.cb_tmc.CheckRectColorDisabled = Color.Gray;
            this.cb_tmc.CheckRectWidth = 14;
            this.cb_tmc.CheckState = CheckState.Checked;
            this.cb_tmc.Font = new Font("宋体", 11.25F, FontStyle.Bold);
            this.cb_tmc.InnerPaddingWidth = 2;
            this.cb_tmc.InnerRectInflate = 3;
            this.cb_tmc.Location = new Point(27, 15);
            this.cb_tmc.Name = "cb_tmc";
            this.cb_tmc.Size = new Size(104, 22);
            this.cb_tmc.SpaceBetweenCheckMarkAndText = 3;
            this.cb_tmc.TabIndex = 11;
            this.cb_tmc.Text = "启用条码秤";
            this.cb_tmc.TextColorDisabled = Color.Gray;
            this.cb_tmc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 顾显设置
            this.顾显设置.BackColor = Color.Transparent;
            this.顾显设置.Controls.Add(this.dSkinPanel9);
            this.顾显设置.Controls.Add(this.dSkinPanel8);
            this.顾显设置.Dock = DockStyle.Fill;
            this.顾显设置.Location = new Point(0, 22);
            this.顾显设置.Name = "顾显设置";
            this.顾显设置.Size = new Size(783, 630);
            this.顾显设置.TabIndex = 2;
            this.顾显设置.TabItemImage = null;
            this.顾显设置.Text = "顾显钱箱";
            // dSkinPanel9
            this.dSkinPanel9.BackColor = Color.Transparent;
            this.dSkinPanel9.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel9.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel9.Borders.LeftWidth = 0;
            this.dSkinPanel9.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel9.Borders.RightWidth = 0;
            this.dSkinPanel9.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel9.Borders.TopWidth = 0;
            this.dSkinPanel9.Controls.Add(this.dSkinPanel11);
            this.dSkinPanel9.Controls.Add(this.cbb_qx2);
            this.dSkinPanel9.Controls.Add(this.cbb_qx);
            this.dSkinPanel9.Controls.Add(this.cb_qx);
            this.dSkinPanel9.Controls.Add(this.btn_qx);
            this.dSkinPanel9.Dock = DockStyle.Top;
            this.dSkinPanel9.Location = new Point(0, 50);
            this.dSkinPanel9.Name = "dSkinPanel9";
            this.dSkinPanel9.RightBottom = (Image)resources.GetObject("dSkinPanel9.RightBottom");
            this.dSkinPanel9.Size = new Size(783, 90);
            this.dSkinPanel9.TabIndex = 10;
            this.dSkinPanel9.Text = "dSkinPanel9";
            // dSkinPanel11
            this.dSkinPanel11.BackColor = Color.Transparent;
            this.dSkinPanel11.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel11.Borders.BottomWidth = 0;
            this.dSkinPanel11.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel11.Borders.LeftWidth = 0;
            this.dSkinPanel11.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel11.Borders.RightWidth = 0;
            this.dSkinPanel11.Borders.TopColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel11.Controls.Add(this.tb_qx_pass);
            this.dSkinPanel11.Controls.Add(this.dSkinLabel18);
            this.dSkinPanel11.Dock = DockStyle.Bottom;
            this.dSkinPanel11.Location = new Point(0, 45);
            this.dSkinPanel11.Name = "dSkinPanel11";
            this.dSkinPanel11.RightBottom = (Image)resources.GetObject("dSkinPanel11.RightBottom");
            this.dSkinPanel11.Size = new Size(783, 45);
            this.dSkinPanel11.TabIndex = 28;
            this.dSkinPanel11.Text = "dSkinPanel11";
            // tb_qx_pass
            this.tb_qx_pass.BitmapCache = false;
            this.tb_qx_pass.BorderColor = Color.Transparent;
            this.tb_qx_pass.Borders.AllColor = Color.Silver;
            this.tb_qx_pass.Borders.BottomColor = Color.Silver;
            this.tb_qx_pass.Borders.LeftColor = Color.Silver;
            this.tb_qx_pass.Borders.RightColor = Color.Silver;
            this.tb_qx_pass.Borders.TopColor = Color.Silver;
            this.tb_qx_pass.FocusedBorderColor = Color.Transparent;
            this.tb_qx_pass.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_qx_pass.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_qx_pass.HoverBorderColor = Color.Transparent;
            this.tb_qx_pass.Location = new Point(99, 10);
            this.tb_qx_pass.Name = "tb_qx_pass";
            this.tb_qx_pass.PasswordChar = '*';
            this.tb_qx_pass.Size = new Size(132, 23);
            this.tb_qx_pass.TabIndex = 29;
            this.tb_qx_pass.TextAlign = HorizontalAlignment.Center;
            this.tb_qx_pass.TransparencyKey = Color.Empty;
            this.tb_qx_pass.WaterFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_qx_pass.WaterText = "";
            this.tb_qx_pass.WaterTextOffset = new Point(0, 0);
            this.tb_qx_pass.TextChanged += new EventHandler(this.tb_qx_pass_TextChanged);
            this.tb_qx_pass.KeyPress += new KeyPressEventHandler(this.tb_qx_pass_KeyPress);
            // dSkinLabel18
            this.dSkinLabel18.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel18.Location = new Point(26, 14);
            this.dSkinLabel18.Name = "dSkinLabel18";
            this.dSkinLabel18.Size = new Size(67, 19);
            this.dSkinLabel18.TabIndex = 28;
            this.dSkinLabel18.Text = "钱箱密码";
            // cbb_qx2
            this.cbb_qx2.AdaptImage = true;
            this.cbb_qx2.AutoDrawSelecedItem = true;
            this.cbb_qx2.BaseColor = Color.White;
            this.cbb_qx2.ButtonBorderColor = Color.Gray;
            this.cbb_qx2.ButtonBorderWidth = 0;
            this.cbb_qx2.DialogResult = DialogResult.None;
            this.cbb_qx2.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cbb_qx2.ForeColor = Color.FromArgb(0, 153, 203);
            this.cbb_qx2.HoverColor = Color.Empty;
            this.cbb_qx2.HoverImage = null;
            this.cbb_qx2.InnerListBox.BackColor = Color.Transparent;
            this.cbb_qx2.InnerListBox.Location = new Point(0, 0);
            this.cbb_qx2.InnerListBox.Name = "";
            this.cbb_qx2.InnerListBox.ScrollBarWidth = 12;
            this.cbb_qx2.InnerListBox.TabIndex = 0;
            this.cbb_qx2.InnerListBox.Value = 0D;
            this.cbb_qx2.IsDrawText = false;
            this.cbb_qx2.IsPureColor = true;
            this.cbb_qx2.ItemHoverBackColor = Color.PeachPuff;
            this.cbb_qx2.Location = new Point(223, 9);
            this.cbb_qx2.Name = "cbb_qx2";
            this.cbb_qx2.NormalImage = null;
            this.cbb_qx2.PaddingLeft = 2;
            this.cbb_qx2.PressColor = Color.Empty;
            this.cbb_qx2.PressedImage = null;
            this.cbb_qx2.Radius = 0;
            this.cbb_qx2.SelectedIndex = -1;
            this.cbb_qx2.ShowArrow = true;
            this.cbb_qx2.ShowButtonBorder = true;
            this.cbb_qx2.Size = new Size(149, 28);
            this.cbb_qx2.TabIndex = 15;
            this.cbb_qx2.Text = "默认分类";
            this.cbb_qx2.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_qx2.TextPadding = 3;
            this.cbb_qx2.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_qx2.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_qx2.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cbb_qx2.ToolStripDropDown.Name = "";
            this.cbb_qx2.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_qx2.ToolStripDropDown.Resizable = false;
            this.cbb_qx2.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cbb_qx2.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cbb_qx2.ToolStripDropDown.Size = new Size(18, 18);
            this.cbb_qx2.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // cbb_qx
            this.cbb_qx.AdaptImage = true;
            this.cbb_qx.AutoDrawSelecedItem = true;
            this.cbb_qx.BaseColor = Color.White;
            this.cbb_qx.ButtonBorderColor = Color.Gray;
            this.cbb_qx.ButtonBorderWidth = 0;
            this.cbb_qx.DialogResult = DialogResult.None;
            this.cbb_qx.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cbb_qx.ForeColor = Color.FromArgb(0, 153, 203);
            this.cbb_qx.HoverColor = Color.Empty;
            this.cbb_qx.HoverImage = null;
            this.cbb_qx.InnerListBox.BackColor = Color.Transparent;
            this.cbb_qx.InnerListBox.Location = new Point(0, 0);
            this.cbb_qx.InnerListBox.Name = "";
            this.cbb_qx.InnerListBox.ScrollBarWidth = 12;
            this.cbb_qx.InnerListBox.TabIndex = 0;
            this.cbb_qx.InnerListBox.Value = 0D;
            this.cbb_qx.IsDrawText = false;
            this.cbb_qx.IsPureColor = true;
            this.cbb_qx.ItemHoverBackColor = Color.PeachPuff;
            this.cbb_qx.Location = new Point(497, 11);
            this.cbb_qx.Name = "cbb_qx";
            this.cbb_qx.NormalImage = null;
            this.cbb_qx.PaddingLeft = 2;
            this.cbb_qx.PressColor = Color.Empty;
            this.cbb_qx.PressedImage = null;
            this.cbb_qx.Radius = 0;
            this.cbb_qx.SelectedIndex = -1;
            this.cbb_qx.ShowArrow = true;
            this.cbb_qx.ShowButtonBorder = true;
            this.cbb_qx.Size = new Size(149, 28);
            this.cbb_qx.TabIndex = 14;
            this.cbb_qx.Text = "默认分类";
            this.cbb_qx.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_qx.TextPadding = 3;
            this.cbb_qx.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_qx.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_qx.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cbb_qx.ToolStripDropDown.Name = "";
            this.cbb_qx.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_qx.ToolStripDropDown.Resizable = false;
            this.cbb_qx.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cbb_qx.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cbb_qx.ToolStripDropDown.Size = new Size(18, 18);
            this.cbb_qx.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // cb_qx
            this.cb_qx.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_qx.Checked = true;
            this.cb_qx.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_qx.CheckFlagColorDisabled = Color.Gray;
            this.cb_qx.CheckRectBackColorDisabled = Color.Silver;
            this.cb_qx.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_qx.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_qx.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_qx.CheckRectColor = Color.DodgerBlue;
            this.cb_qx.CheckRectColorDisabled = Color.Gray;
            this.cb_qx.CheckRectWidth = 14;
            this.cb_qx.CheckState = CheckState.Checked;
            this.cb_qx.Font = new Font("宋体", 11.25F, FontStyle.Bold);
            this.cb_qx.InnerPaddingWidth = 2;
            this.cb_qx.InnerRectInflate = 3;
            this.cb_qx.Location = new Point(26, 14);
            this.cb_qx.Name = "cb_qx";
            this.cb_qx.Size = new Size(135, 22);
            this.cb_qx.SpaceBetweenCheckMarkAndText = 3;
            this.cb_qx.TabIndex = 13;
            this.cb_qx.Text = "自动弹出钱箱：";
            this.cb_qx.TextColorDisabled = Color.Gray;
            this.cb_qx.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cb_qx.CheckedChanged += new EventHandler(this.cb_qx_CheckedChanged);
            // btn_qx
            this.btn_qx.AdaptImage = true;
            this.btn_qx.BaseColor = Color.FromArgb(133, 186, 233);
            this.btn_qx.ButtonBorderColor = Color.Gray;
            this.btn_qx.ButtonBorderWidth = 1;
            this.btn_qx.DialogResult = DialogResult.None;
            this.btn_qx.HoverColor = Color.Empty;
            this.btn_qx.HoverImage = null;
            this.btn_qx.IsPureColor = false;
            this.btn_qx.Location = new Point(675, 9);
            this.btn_qx.Name = "btn_qx";
            this.btn_qx.NormalImage = null;
            this.btn_qx.PressColor = Color.Empty;
            this.btn_qx.PressedImage = null;
            this.btn_qx.Radius = 10;
            this.btn_qx.ShowButtonBorder = true;
            this.btn_qx.Size = new Size(87, 30);
            this.btn_qx.TabIndex = 0;
            this.btn_qx.Text = "测试";
            this.btn_qx.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_qx.TextPadding = 0;
            this.btn_qx.Click += new EventHandler(this.btn_qx_Click);
            // dSkinPanel8
            this.dSkinPanel8.BackColor = Color.Transparent;
            this.dSkinPanel8.Borders.BottomColor = Color.FromArgb(231, 214, 198);
            this.dSkinPanel8.Borders.LeftColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.LeftWidth = 0;
            this.dSkinPanel8.Borders.RightColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.RightWidth = 0;
            this.dSkinPanel8.Borders.TopColor = Color.FromArgb(185, 138, 84);
            this.dSkinPanel8.Borders.TopWidth = 0;
            this.dSkinPanel8.Controls.Add(this.cb_gx1);
            this.dSkinPanel8.Controls.Add(this.cbb_gx1);
            this.dSkinPanel8.Controls.Add(this.btn_gx);
            this.dSkinPanel8.Dock = DockStyle.Top;
            this.dSkinPanel8.Location = new Point(0, 0);
            this.dSkinPanel8.Name = "dSkinPanel8";
            this.dSkinPanel8.RightBottom = (Image)resources.GetObject("dSkinPanel8.RightBottom");
            this.dSkinPanel8.Size = new Size(783, 50);
            this.dSkinPanel8.TabIndex = 9;
            this.dSkinPanel8.Text = "dSkinPanel8";
            // cb_gx1
            this.cb_gx1.CheckAlign = ContentAlignment.MiddleLeft;
            this.cb_gx1.Checked = true;
            this.cb_gx1.CheckFlagColor = Color.FromArgb(93, 151, 2);
            this.cb_gx1.CheckFlagColorDisabled = Color.Gray;
            this.cb_gx1.CheckRectBackColorDisabled = Color.Silver;
            this.cb_gx1.CheckRectBackColorHighLight = Color.FromArgb(246, 239, 219);
            this.cb_gx1.CheckRectBackColorNormal = Color.FromArgb(246, 239, 219);
            this.cb_gx1.CheckRectBackColorPressed = Color.FromArgb(239, 226, 188);
            this.cb_gx1.CheckRectColor = Color.DodgerBlue;
            this.cb_gx1.CheckRectColorDisabled = Color.Gray;
            this.cb_gx1.CheckRectWidth = 14;
            this.cb_gx1.CheckState = CheckState.Checked;
            this.cb_gx1.Font = new Font("宋体", 11.25F, FontStyle.Bold);
            this.cb_gx1.InnerPaddingWidth = 2;
            this.cb_gx1.InnerRectInflate = 3;
            this.cb_gx1.Location = new Point(26, 14);
            this.cb_gx1.Name = "cb_gx1";
            this.cb_gx1.Size = new Size(150, 22);
            this.cb_gx1.SpaceBetweenCheckMarkAndText = 3;
            this.cb_gx1.TabIndex = 13;
            this.cb_gx1.Text = "启用顾客显示屏：";
            this.cb_gx1.TextColorDisabled = Color.Gray;
            this.cb_gx1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // cbb_gx1
            this.cbb_gx1.AdaptImage = true;
            this.cbb_gx1.AutoDrawSelecedItem = true;
            this.cbb_gx1.BaseColor = Color.White;
            this.cbb_gx1.ButtonBorderColor = Color.Gray;
            this.cbb_gx1.ButtonBorderWidth = 0;
            this.cbb_gx1.DialogResult = DialogResult.None;
            this.cbb_gx1.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.cbb_gx1.ForeColor = Color.FromArgb(0, 153, 203);
            this.cbb_gx1.HoverColor = Color.Empty;
            this.cbb_gx1.HoverImage = null;
            this.cbb_gx1.InnerListBox.BackColor = Color.Transparent;
            this.cbb_gx1.InnerListBox.Location = new Point(0, 0);
            this.cbb_gx1.InnerListBox.Name = "";
            this.cbb_gx1.InnerListBox.ScrollBarWidth = 12;
            this.cbb_gx1.InnerListBox.TabIndex = 0;
            this.cbb_gx1.InnerListBox.Value = 0D;
            this.cbb_gx1.IsDrawText = false;
            this.cbb_gx1.IsPureColor = true;
            this.cbb_gx1.ItemHoverBackColor = Color.PeachPuff;
            this.cbb_gx1.Location = new Point(497, 9);
            this.cbb_gx1.Name = "cbb_gx1";
            this.cbb_gx1.NormalImage = null;
            this.cbb_gx1.PaddingLeft = 2;
            this.cbb_gx1.PressColor = Color.Empty;
            this.cbb_gx1.PressedImage = null;
            this.cbb_gx1.Radius = 0;
            this.cbb_gx1.SelectedIndex = -1;
            this.cbb_gx1.ShowArrow = true;
            this.cbb_gx1.ShowButtonBorder = true;
            this.cbb_gx1.Size = new Size(149, 28);
            this.cbb_gx1.TabIndex = 12;
            this.cbb_gx1.Text = "默认分类";
            this.cbb_gx1.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_gx1.TextPadding = 3;
            this.cbb_gx1.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_gx1.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_gx1.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cbb_gx1.ToolStripDropDown.Name = "";
            this.cbb_gx1.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_gx1.ToolStripDropDown.Resizable = false;
            this.cbb_gx1.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cbb_gx1.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cbb_gx1.ToolStripDropDown.Size = new Size(18, 18);
            this.cbb_gx1.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            // btn_gx
            this.btn_gx.AdaptImage = true;
            this.btn_gx.BaseColor = Color.FromArgb(133, 186, 233);
            this.btn_gx.ButtonBorderColor = Color.Gray;
            this.btn_gx.ButtonBorderWidth = 1;
            this.btn_gx.DialogResult = DialogResult.None;
            this.btn_gx.HoverColor = Color.Empty;
            this.btn_gx.HoverImage = null;
            this.btn_gx.IsPureColor = false;
            this.btn_gx.Location = new Point(675, 9);
            this.btn_gx.Name = "btn_gx";
            this.btn_gx.NormalImage = null;
            this.btn_gx.PressColor = Color.Empty;
            this.btn_gx.PressedImage = null;
            this.btn_gx.Radius = 10;
            this.btn_gx.ShowButtonBorder = true;
            this.btn_gx.Size = new Size(87, 30);
            this.btn_gx.TabIndex = 0;
            this.btn_gx.Text = "测试";
            this.btn_gx.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_gx.TextPadding = 0;
            this.btn_gx.Click += new EventHandler(this.btn_gx_Click);
            // gd
            this.gd.BackPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.BackPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.Cursor = Cursors.Hand;
            this.gd.BackPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.BackPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.BackPageButton.IsPureColor = true;
            this.gd.BackPageButton.Location = new Point(386, 4);
            this.gd.BackPageButton.Name = "BtnBackPage";
            this.gd.BackPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.BackPageButton.Radius = 0;
            this.gd.BackPageButton.Size = new Size(50, 24);
            this.gd.BackPageButton.Text = "上一页";
            this.gd.BackPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.BackPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Borders.AllColor = Color.FromArgb(225, 222, 215);
            this.gd.Borders.BottomColor = Color.FromArgb(225, 222, 215);
            this.gd.Borders.LeftColor = Color.FromArgb(225, 222, 215);
            this.gd.Borders.RightColor = Color.FromArgb(225, 222, 215);
            this.gd.Borders.TopColor = Color.FromArgb(225, 222, 215);
            this.gd.ColumnFill = true;
            this.gd.ColumnHeight = 40;
            this.gd.Cursor = Cursors.Default;
            this.gd.Dock = DockStyle.Left;
            this.gd.DoubleItemsBackColor = Color.Transparent;
            this.gd.EnabledOrder = false;
            this.gd.EnablePage = false;
            this.gd.FirstPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.FirstPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.Cursor = Cursors.Hand;
            this.gd.FirstPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.FirstPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.FirstPageButton.IsPureColor = true;
            this.gd.FirstPageButton.Location = new Point(338, 4);
            this.gd.FirstPageButton.Name = "BtnFistPage";
            this.gd.FirstPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.FirstPageButton.Radius = 0;
            this.gd.FirstPageButton.Size = new Size(44, 24);
            this.gd.FirstPageButton.Text = "首页";
            this.gd.FirstPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.FirstPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.gd.ForeColor = Color.DimGray;
            this.gd.GoPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.GoPageButton.ButtonBorderColor = Color.FromArgb(30, 0, 0, 0);
            this.gd.GoPageButton.Cursor = Cursors.Hand;
            this.gd.GoPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.GoPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.GoPageButton.IsPureColor = true;
            this.gd.GoPageButton.Location = new Point(290, 4);
            this.gd.GoPageButton.Name = "BtnGoPage";
            this.gd.GoPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.GoPageButton.Radius = 0;
            this.gd.GoPageButton.Size = new Size(44, 24);
            this.gd.GoPageButton.Text = "跳转";
            this.gd.GoPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.GoPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.GridLineColor = Color.FromArgb(225, 222, 215);
            this.gd.GridLineShowMode = GridLineShowModes.ShowHLine;
            this.gd.HeaderFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.HeaderForeColor = Color.FromArgb(0, 153, 203);
            this.gd.HoverItemsBackColor = Color.Transparent;
            this.gd.HScrollBar.AutoSize = false;
            this.gd.HScrollBar.Fillet = true;
            this.gd.HScrollBar.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.HScrollBar.Location = new Point(0, 344);
            this.gd.HScrollBar.Maximum = 20;
            this.gd.HScrollBar.Name = "";
            this.gd.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.gd.HScrollBar.ScrollBarLenght = 870;
            this.gd.HScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd.HScrollBar.Size = new Size(233, 12);
            this.gd.HScrollBar.Visible = false;
            this.gd.LastPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.LastPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.Cursor = Cursors.Hand;
            this.gd.LastPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.LastPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.LastPageButton.IsPureColor = true;
            this.gd.LastPageButton.Location = new Point(494, 4);
            this.gd.LastPageButton.Name = "BtnLastPage";
            this.gd.LastPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.LastPageButton.Radius = 0;
            this.gd.LastPageButton.Size = new Size(44, 24);
            this.gd.LastPageButton.Text = "末页";
            this.gd.LastPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.LastPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.Location = new Point(4, 44);
            this.gd.Name = "gd";
            this.gd.NextPageButton.BaseColor = Color.FromArgb(239, 239, 239);
            this.gd.NextPageButton.ButtonBorderColor = Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.Cursor = Cursors.Hand;
            this.gd.NextPageButton.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.NextPageButton.HoverColor = Color.FromArgb(219, 219, 219);
            this.gd.NextPageButton.IsPureColor = true;
            this.gd.NextPageButton.Location = new Point(440, 4);
            this.gd.NextPageButton.Name = "BtnNextPage";
            this.gd.NextPageButton.PressColor = Color.FromArgb(179, 179, 179);
            this.gd.NextPageButton.Radius = 0;
            this.gd.NextPageButton.Size = new Size(50, 24);
            this.gd.NextPageButton.Text = "下一页";
            this.gd.NextPageButton.TextAlign = ContentAlignment.MiddleCenter;
            this.gd.NextPageButton.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.gd.RowHeight = 50;
            this.gd.SelectedItem = null;
            this.gd.SelectedItemsBackColor = Color.FromArgb(168, 210, 121);
            this.gd.Size = new Size(233, 652);
            this.gd.TabIndex = 13;
            this.gd.Text = "dSkinGridList1";
            this.gd.VScrollBar.AutoSize = false;
            this.gd.VScrollBar.BitmapCache = true;
            this.gd.VScrollBar.Fillet = true;
            this.gd.VScrollBar.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.gd.VScrollBar.LargeChange = 1000;
            this.gd.VScrollBar.Location = new Point(220, 1);
            this.gd.VScrollBar.Margin = new Padding(1);
            this.gd.VScrollBar.Maximum = 10000;
            this.gd.VScrollBar.Name = "";
            this.gd.VScrollBar.ScrollBarPartitionWidth = new Padding(5);
            this.gd.VScrollBar.Size = new Size(12, 609);
            this.gd.VScrollBar.SmallChange = 500;
            this.gd.VScrollBar.Visible = false;
            this.gd.ItemClick += new EventHandler<DSkinGridListMouseEventArgs>(this.gd_ItemClick);
            // dSkinLabel23
            this.dSkinLabel23.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel23.ForeColor = SystemColors.HotTrack;
            this.dSkinLabel23.Location = new Point(650, 111);
            this.dSkinLabel23.Name = "dSkinLabel23";
            this.dSkinLabel23.Size = new Size(42, 16);
            this.dSkinLabel23.TabIndex = 35;
            this.dSkinLabel23.Text = "[备注]";
            this.dSkinLabel23.MouseClick += new MouseEventHandler(this.dSkinLabel15_MouseClick);
            // Form_Pos_Setting
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 153, 203) };
            this.CaptionCenter = true;
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("宋体", 14.25F, FontStyle.Bold);
            this.CaptionHeight = 40;
            this.CaptionOffset = new Point(30, 5);
            this.CaptionShowMode = TextShowModes.Ordinary;
            this.ClientSize = new Size(1024, 700);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.tab);
            this.Controls.Add(this.gd);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.ForeColor = Color.White;
            this.HaloColor = Color.Transparent;
            this.HaloSize = 0;
            this.IconRectangle = new Rectangle(2, 2, 22, 25);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pos_Setting";
            this.Radius = 10;
            this.ShadowColor = Color.White;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收银设置";
            this.FormClosing += new FormClosingEventHandler(this.Form_Pos_Setting_FormClosing);
            this.Load += new EventHandler(this.Form_Pos_Qd_Load);
            this.KeyDown += new KeyEventHandler(this.Form_Pos_Setting_KeyDown);
            this.tab.ResumeLayout(false);
            this.小票打印设置.ResumeLayout(false);
            this.pn_print.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            ((ISupportInitialize)(this.cb_dyj_moban.InnerListBox)).EndInit();
            this.dSkinPanel10.ResumeLayout(false);
            this.dSkinPanel10.PerformLayout();
            ((ISupportInitialize)(this.cb_dyj_zt.InnerListBox)).EndInit();
            ((ISupportInitialize)(this.cb_dyj_xh.InnerListBox)).EndInit();
            ((ISupportInitialize)(this.cb_dyj.InnerListBox)).EndInit();
            this.条码秤设置.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            this.dSkinPanel4.PerformLayout();
            this.dSkinPanel7.ResumeLayout(false);
            this.dSkinPanel7.PerformLayout();
            this.dSkinPanel5.ResumeLayout(false);
            this.dSkinPanel5.PerformLayout();
            this.dSkinPanel6.ResumeLayout(false);
            this.顾显设置.ResumeLayout(false);
            this.dSkinPanel9.ResumeLayout(false);
            this.dSkinPanel11.ResumeLayout(false);
            this.dSkinPanel11.PerformLayout();
            ((ISupportInitialize)(this.cbb_qx2.InnerListBox)).EndInit();
            ((ISupportInitialize)(this.cbb_qx.InnerListBox)).EndInit();
            this.dSkinPanel8.ResumeLayout(false);
            ((ISupportInitialize)(this.cbb_gx1.InnerListBox)).EndInit();
            ((ISupportInitialize)(this.gd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
