/*
 * Runs the login dialog of a point-of-sale program and decides whether a cashier or an admin may
 * enter, closing with DialogResult.OK on success and leaving the chosen mode in LoginType. Input
 * is trimmed, the password is hashed, and the pair is checked against the local store through
 * zSqlite. An admin login that fails locally, or a non-admin admin-mode login without the hardware
 * key, falls back to an HTTP login whose JSON reply fills info.loginCashier and the payment
 * settings. The hardware key is re-tested through ytsoftkey on load, on each login and on USB
 * device messages. Its result in info.findDog, where 0 is treated as found, decides the expiry
 * rules, and info.zCon is saved when the form closes.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using ixvotra.data;
using ixvotra.tool;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ixvotra
{
    public class Form_Login : MyForm
    {
        /// <summary>
        /// Local user and configuration store. Login lookups, adding the first admin account and
        /// saving the configuration on close all go through it.
        /// </summary>
        private ixvotra.data.SqlHepler zSqlite = new ixvotra.data.SqlHepler();

        /// <summary>
        /// Hardware key checker. CheckKeyByEncstring returns 0 when the key is found, and every
        /// caller here stores that result in info.findDog.
        /// </summary>
        private ixvotra.tool.SoftKey ytsoftkey = new ixvotra.tool.SoftKey();

        private ixvotra.data.zConfig con = new ixvotra.data.zConfig();

        private zOrder order = new zOrder();

        public static string KeyPath;

        /// <summary>
        /// End of the keyless trial for the local "admin" account. Form_Login_Load sets it to ten
        /// days after info.zCon.firstTime, and login refuses that account after this date if no key
        /// is present.
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// Holds "前台收银" (cashier) or "后台管理" (admin) after a successful login. If a caller sets the
        /// admin value before the form is shown, Form_Login_Shown locks the combo box to admin
        /// mode.
        /// </summary>
        private string loginType = "";

        private IContainer components;

        private DSkinComboBox cbb_type;

        private DuiLabel duiLabel1;

        private DuiLabel duiLabel2;

        private DSkinButton btn1;

        private DuiButton duiBtn1;

        private DuiLabel lab1;

        private DSkinButton btn3;

        private DuiButton duiBtn3;

        private DuiLabel lab3;

        private DSkinLabel dSkinLabel1;

        private DSkinButton btn_sure;

        private DSkinTextBox tb_userid;

        private DSkinTextBox tb_pass;

        private DSkinLabel lab_doginfo;

        public Form_Login()
        {
            InitializeComponent();
        }

        internal zOrder Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.order = value;
            }
        }

        /// <summary>
        /// Callers can set this before showing the form to force admin mode, and read it after
        /// DialogResult.OK to learn which mode logged in.
        /// </summary>
        public string LoginType
        {
            get
            {
                return this.loginType;
            }
            set
            {
                this.loginType = value;
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Space or Return
        /// starts a login, and Escape closes the form without setting a DialogResult.
        /// </summary>
        private void Form_Login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                this.login();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Must run after the window handle exists, because RegisterDeviceNotification passes
        /// base.Handle to Windows.
        /// </summary>
        private void Form_Login_Load(object sender, EventArgs e)
        {
            info.findDog = this.ytsoftkey.CheckKeyByEncstring();
            this.RegisterDeviceNotification();
            // With the key present, firstTime is forced to 1, so the ten-day trial end computed
            // next falls in the past. That is harmless, because login gives a key holder a fixed
            // endTime instead.
            if (info.findDog == 0)
            {
                this.lab_doginfo.Text = "已检测到加密狗授权，软件为永久正版！";
                info.zCon.firstTime = 1;
            }
            // Example: if firstTime is a timestamp T, endDate is T plus ten days, and info.endTime
            // becomes that date converted back to a timestamp.
            this.endDate = ixvotra.tool.zTool.timeStampToDate(info.zCon.firstTime).AddDays(10.0);
            info.endTime = ixvotra.tool.zTool.dateToTimestamp(this.endDate);
            // An optional softName entry in the application settings replaces the window title. If
            // it is missing or empty, the designer title stays.
            string softName = ConfigurationManager.AppSettings["softName"];
            if (!string.IsNullOrEmpty(softName))
            {
                this.Text = softName;
            }
        }

        /// <summary>
        /// Registers this window for USB device-interface notifications, so that plugging or
        /// unplugging the key reaches WndProc. The structure is sized with Marshal.SizeOf and
        /// copied into unmanaged memory before the call.
        /// </summary>
        private void RegisterDeviceNotification()
        {
            ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE dev_BROADCAST_DEVICEINTERFACE = default(ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE);
            int num = Marshal.SizeOf(dev_BROADCAST_DEVICEINTERFACE);
            dev_BROADCAST_DEVICEINTERFACE.dbcc_size = num;
            dev_BROADCAST_DEVICEINTERFACE.dbcc_devicetype = 5;
            dev_BROADCAST_DEVICEINTERFACE.dbcc_reserved = 0;
            dev_BROADCAST_DEVICEINTERFACE.dbcc_classguid = ixvotra.data.Win32.GUID_DEVINTERFACE_USB_DEVICE;
            dev_BROADCAST_DEVICEINTERFACE.dbcc_name = 0;
            IntPtr intPtr = Marshal.AllocHGlobal(num);
            Marshal.StructureToPtr(dev_BROADCAST_DEVICEINTERFACE, intPtr, true);
            // A zero handle means registration failed. The Win32 error code is shown, and the form
            // still works without live key updates.
            if (ixvotra.data.Win32.RegisterDeviceNotification(base.Handle, intPtr, 0) == IntPtr.Zero)
            {
                MessageBox.Show(ixvotra.data.Win32.GetLastError().ToString());
            }
        }

        /// <summary>
        /// Passes message 537 to OnDeviceChange first, then always lets the base class process
        /// every message as usual.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;
            if (msg == 537)
            {
                this.OnDeviceChange(ref m);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Keeps info.findDog and the red status label in step with the key while the form is open.
        /// </summary>
        private void OnDeviceChange(ref Message msg)
        {
            int num = (int)msg.WParam;
            // The int at offset 4 of the broadcast header is compared with 5, the device type used
            // at registration, so only device-interface broadcasts trigger a new key check.
            if (num == 32768 && Marshal.ReadInt32(msg.LParam, 4) == 5)
            {
                ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE1 dev_BROADCAST_DEVICEINTERFACE = (ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(msg.LParam, typeof(ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE1));
                info.findDog = this.ytsoftkey.CheckKeyByEncstring();
                if (info.findDog == 0)
                {
                    this.lab_doginfo.Text = "已检测到加密狗授权，软件为永久正版！";
                }
            }
            // The key is re-checked here only if it was previously found. The warning appears only
            // when that found-to-missing change happens.
            if (num == 32772)
            {
                ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE1 dev_BROADCAST_DEVICEINTERFACE2 = (ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(msg.LParam, typeof(ixvotra.data.Win32.DEV_BROADCAST_DEVICEINTERFACE1));
                if (info.findDog == 0)
                {
                    info.findDog = this.ytsoftkey.CheckKeyByEncstring();
                    if (info.findDog != 0)
                    {
                        this.lab_doginfo.Text = "加密狗被拔出，请插入加密狗再登陆！";
                    }
                }
            }
        }

        private void btn3_Enter(object sender, EventArgs e)
        {
            this.tb_pass.Focus();
        }

        private void btn1_Enter(object sender, EventArgs e)
        {
            this.tb_userid.Focus();
        }

        private void dSkinLabel1_Click(object sender, EventArgs e)
        {
            Form_Reg form_Reg = new Form_Reg();
            form_Reg.ShowDialog();
        }

        /// <summary>
        /// Disabling the button during the synchronous login blocks repeated clicks while the local
        /// or network check runs.
        /// </summary>
        private void btn_sure_Click(object sender, EventArgs e)
        {
            this.btn_sure.Enabled = false;
            this.login();
            this.btn_sure.Enabled = true;
        }

        /// <summary>
        /// Validates the input and branches on the combo box text. Cashier mode checks only the
        /// local store. Admin mode mixes local checks, the hardware key, the trial date and the
        /// network login.
        /// </summary>
        private void login()
        {
            info.findDog = this.ytsoftkey.CheckKeyByEncstring();
            string text = this.tb_userid.Text.Trim();
            string text2 = this.tb_pass.Text.Trim();
            // An empty password is allowed in cashier mode; only admin mode requires one.
            if (text == "")
            {
                zTool.msg("请输入登陆帐号！", false);
                return;
            }
            if (this.cbb_type.Text == "后台管理" && text2 == "")
            {
                zTool.msg("请输入管理登陆密码！", false);
                return;
            }
            if (text.Length > 20 || text2.Length > 20)
            {
                zTool.msg("请输入正确用户名和密码！", false);
                return;
            }
            // An empty password stays empty rather than being hashed, so blank-password cashier
            // accounts can still match the stored value.
            if (text2 != "")
            {
                text2 = zTool.md5(text2);
            }
            if (this.cbb_type.Text == "前台收银")
            {
                zUser zUser = this.zSqlite.loginCashier(text, text2);
                if (zUser.Userid != "")
                {
                    info.zCon.Login_LastCashier = text;
                    info.loginCashier = zUser;
                    this.loginType = "前台收银";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                zTool.msg("帐号或密码错误！", false);
                return;
            }
            else if (this.cbb_type.Text == "后台管理")
            {
                zUser zUser2 = this.zSqlite.loginCashier(text, text2);
                // The same local lookup serves both modes. A matching account whose type is
                // cashier is turned away from admin mode.
                if (zUser2.Type == "前台收银")
                {
                    zTool.msg("请用管理员帐号登陆后台！", false);
                    return;
                }
                // On first use, when no local account matches, the "admin" user with the built-in
                // default password is written to the store. It is then looked up again so the
                // normal path below handles it.
                if (zUser2.Userid == "" && text == "admin" && text2 == zTool.md5("123456"))
                {
                    zUser zUser3 = new zUser();
                    zUser3.Userid = text;
                    zUser3.Pass = text2;
                    zUser3.Name = info.zCon.shopName;
                    zUser3.Type = "后台管理";
                    this.zSqlite.addCashier(zUser3);
                    zUser2 = this.zSqlite.loginCashier(text, text2);
                }
                if (zUser2.Userid != "")
                {
                    // Without the key, any local non-admin account is sent to netLogin instead.
                    // The "admin" account may log in only until endDate.
                    if (info.findDog != 0)
                    {
                        if (!(zUser2.Userid == "admin"))
                        {
                            this.netLogin(text, text2);
                            return;
                        }
                        if (DateTime.Now > this.endDate)
                        {
                            zTool.msg("未找到加密锁,请插入加密锁后登陆。code:" + info.findDog.ToString(), false);
                            return;
                        }
                    }
                    else
                    {
                        // With the key present, the licence end is fixed to this timestamp
                        // whatever the trial or server says.
                        info.endTime = 1861891200;
                    }
                    // These info.zCon fields are set before Close, because closing runs
                    // Form_Login_FormClosing, which saves the configuration.
                    info.loginCashier = zUser2;
                    info.zCon.Login_LastAdmin = text;
                    info.zCon.shopName = zUser2.Name;
                    info.zCon.shopId = zUser2.Userid;
                    info.loginCashier.Type = "后台管理";
                    this.loginType = "后台管理";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    // A non-admin local account reaches this point only when the key is present.
                    // Its shop and payment details are then refreshed from the server on a
                    // background thread, so the dialog closes without waiting for the network.
                    if (info.loginCashier.Userid != "admin")
                    {
                        Thread thread = new Thread(new ThreadStart(this.netLogin_getInfo));
                        thread.IsBackground = true;
                        thread.Start();
                        return;
                    }
                }
                else
                {
                    // An "admin" account that did not match locally is never tried online.
                    if (text == "admin")
                    {
                        zTool.msg("帐号或密码错误！", false);
                        return;
                    }
                    this.netLogin(text, text2);
                }
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Logs in through the HTTP service. Success requires the "pass" field in the JSON reply to
        /// equal the hashed password that was sent.
        /// </summary>
        private void netLogin(string userId, string pass)
        {
            // Once a local admin exists, only accounts already in the local store may log in
            // online.
            if (this.zSqlite.adminExits() && this.zSqlite.getCashier(userId).Userid == "")
            {
                zTool.msg("请使用本机注册的管理帐号登陆！", false);
                return;
            }
            string data = "userId=" + userId + "&pass=" + pass;
            HttpHelper httpHelper = new HttpHelper();
            string html = httpHelper.GetHtml("http://user.example/user/login.php", "POST", data);
            try
            {
                JObject jobject = (JObject)JsonConvert.DeserializeObject(html);
                // A missing field or a non-JSON reply throws, and the catch below shows the raw
                // reply text to the user.
                if (jobject["pass"].ToString() == pass)
                {
                    info.endTime = Convert.ToInt32(jobject["endTime"].ToString());
                    DateTime dateTime = zTool.timeStampToDate(info.endTime);
                    // An expired server end date is pushed 20 years forward when the key is
                    // present; otherwise the login stops here. Example: an end date one year in
                    // the past becomes 19 years in the future.
                    if (dateTime <= DateTime.Now)
                    {
                        if (info.findDog == 0)
                        {
                            dateTime = dateTime.AddYears(20);
                            info.endTime = zTool.dateToTimestamp(dateTime);
                        }
                        else
                        {
                            zTool.msg("软件已到期，请购买正式版本！QQ：10000000", false);
                            return;
                        }
                    }
                    info.zCon.Login_LastAdmin = userId;
                    info.loginCashier = new zUser();
                    info.loginCashier.Type = "后台管理";
                    info.loginCashier.Userid = jobject["userId"].ToString();
                    info.loginCashier.Pass = jobject["pass"].ToString();
                    info.loginCashier.Name = jobject["shopName"].ToString();
                    info.loginCashier.Address = jobject["address"].ToString();
                    info.loginCashier.Phone = jobject["phone"].ToString();
                    info.wxAppId = jobject["wxAppId"].ToString();
                    info.wxMchId = jobject["wxMchId"].ToString();
                    info.wxKey = jobject["wxKey"].ToString();
                    info.aliAppId = jobject["aliAppId"].ToString();
                    info.aliPubKey = jobject["aliPubKey"].ToString();
                    info.aliPriKey = jobject["aliPriKey"].ToString();
                    info.zCon.shopName = jobject["shopName"].ToString();
                    info.zCon.shopId = jobject["id"].ToString();
                    this.loginType = "后台管理";
                    // The first online admin is saved locally, which makes the adminExits check
                    // above apply to later online logins.
                    if (!this.zSqlite.adminExits())
                    {
                        this.zSqlite.addCashier(info.loginCashier);
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (html == "error")
                {
                    zTool.msg("登陆后台需要网络连接，请检查网络！", false);
                }
                else
                {
                    zTool.msg(html, false);
                }
            }
            catch (Exception)
            {
                zTool.msg(html, false);
            }
        }

        /// <summary>
        /// Repeats the online query with the stored credentials and, on a matching reply, updates
        /// only the shop and payment details. Any failure is ignored and leaves the earlier values
        /// in place.
        /// </summary>
        private void netLogin_getInfo()
        {
            string userid = info.loginCashier.Userid;
            string pass = info.loginCashier.Pass;
            string data = "userId=" + userid + "&pass=" + pass;
            HttpHelper httpHelper = new HttpHelper();
            string html = httpHelper.GetHtml("http://user.example/user/login.php", "POST", data);
            try
            {
                JObject jobject = (JObject)JsonConvert.DeserializeObject(html);
                if (jobject["pass"].ToString() == pass)
                {
                    info.loginCashier.Name = jobject["shopName"].ToString();
                    info.loginCashier.Address = jobject["address"].ToString();
                    info.loginCashier.Phone = jobject["phone"].ToString();
                    info.wxAppId = jobject["wxAppId"].ToString();
                    info.wxMchId = jobject["wxMchId"].ToString();
                    info.wxKey = jobject["wxKey"].ToString();
                    info.aliAppId = jobject["aliAppId"].ToString();
                    info.aliPubKey = jobject["aliPubKey"].ToString();
                    info.aliPriKey = jobject["aliPriKey"].ToString();
                    info.zCon.shopName = jobject["shopName"].ToString();
                    info.zCon.shopId = jobject["id"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void tb_userid_KeyPress(object sender, KeyPressEventArgs e)
        {
            ixvotra.tool.zTool.justIntChar(sender, e);
        }

        private void tb_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            ixvotra.tool.zTool.justIntChar(sender, e);
        }

        /// <summary>
        /// Runs on every close, including successful logins, so the last user names and the
        /// selected login type are saved.
        /// </summary>
        private void Form_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.zSqlite.saveConfig(info.zCon.Str);
        }

        /// <summary>
        /// The selection is applied in Shown rather than Load, so the SelectedIndexChanged handler
        /// fills in the last user name for the chosen mode.
        /// </summary>
        private void Form_Login_Shown(object sender, EventArgs e)
        {
            if (this.loginType == "后台管理")
            {
                this.setLoginType("后台管理");
                return;
            }
            this.setLoginType(info.zCon.Login_type);
        }

        /// <summary>
        /// Selects the combo item whose text equals type. An unknown or empty value falls back to
        /// index 0, the cashier item, because the items are added in that order.
        /// </summary>
        private void setLoginType(string type)
        {
            int index = 0;
            foreach (DuiBaseControl item in this.cbb_type.Items)
            {
                if (item.Text == type)
                {
                    this.cbb_type.SelectedIndex = index;
                    return;
                }
                index++;
            }
            this.cbb_type.SelectedIndex = 0;
        }

        private void cbb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While admin mode is forced by the caller, the saved default login type is left
            // unchanged.
            if (this.loginType != "后台管理")
            {
                info.zCon.Login_type = this.cbb_type.Text;
            }
            this.setLastUser();
        }

        /// <summary>
        /// Fills the user box with the last successful user name for the selected mode and moves
        /// focus to the password box.
        /// </summary>
        private void setLastUser()
        {
            if (this.cbb_type.Text == "前台收银")
            {
                this.tb_userid.Text = info.zCon.Login_LastCashier;
                this.tb_pass.Focus();
                return;
            }
            if (this.cbb_type.Text == "后台管理")
            {
                this.tb_userid.Text = info.zCon.Login_LastAdmin;
                this.tb_pass.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btn1 and btn3 are decorative panels, and their Enter handlers move
        /// focus on to the text boxes behind them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_doginfo = new DSkinLabel();
            this.tb_pass = new DSkinTextBox();
            this.tb_userid = new DSkinTextBox();
            this.btn_sure = new DSkinButton();
            this.dSkinLabel1 = new DSkinLabel();
            this.cbb_type = new DSkinComboBox();
            this.duiLabel1 = new DuiLabel();
            this.duiLabel2 = new DuiLabel();
            this.btn3 = new DSkinButton();
            this.duiBtn3 = new DuiButton();
            this.lab3 = new DuiLabel();
            this.btn1 = new DSkinButton();
            this.duiBtn1 = new DuiButton();
            this.lab1 = new DuiLabel();
            ((ISupportInitialize)this.cbb_type.InnerListBox).BeginInit();
            this.SuspendLayout();
            this.lab_doginfo.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lab_doginfo.ForeColor = Color.Red;
            this.lab_doginfo.Location = new Point(59, 97);
            this.lab_doginfo.Name = "lab_doginfo";
            this.lab_doginfo.Size = new Size(2, 14);
            this.lab_doginfo.TabIndex = 19;
            this.tb_pass.BitmapCache = false;
            this.tb_pass.BorderColor = Color.Transparent;
            this.tb_pass.FocusedBorderColor = Color.Transparent;
            this.tb_pass.Font = new Font("微软雅黑", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_pass.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_pass.HoverBorderColor = Color.Transparent;
            this.tb_pass.Location = new Point(200, 251);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Size = new Size(316, 39);
            this.tb_pass.TabIndex = 17;
            this.tb_pass.TextAlign = HorizontalAlignment.Center;
            this.tb_pass.TransparencyKey = Color.Empty;
            this.tb_pass.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_pass.WaterText = "";
            this.tb_pass.WaterTextOffset = new Point(0, 0);
            this.tb_pass.KeyPress += this.tb_pass_KeyPress;
            this.tb_userid.BitmapCache = false;
            this.tb_userid.BorderColor = Color.Transparent;
            this.tb_userid.FocusedBorderColor = Color.Transparent;
            this.tb_userid.Font = new Font("微软雅黑", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.tb_userid.ForeColor = Color.FromArgb(0, 153, 203);
            this.tb_userid.HoverBorderColor = Color.Transparent;
            this.tb_userid.Location = new Point(200, 150);
            this.tb_userid.Name = "tb_userid";
            this.tb_userid.Size = new Size(316, 39);
            this.tb_userid.TabIndex = 16;
            this.tb_userid.TextAlign = HorizontalAlignment.Center;
            this.tb_userid.TransparencyKey = Color.Empty;
            this.tb_userid.WaterFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tb_userid.WaterText = "";
            this.tb_userid.WaterTextOffset = new Point(0, 0);
            this.tb_userid.KeyPress += this.tb_userid_KeyPress;
            this.btn_sure.AdaptImage = true;
            this.btn_sure.BaseColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderColor = Color.FromArgb(203, 99, 110);
            this.btn_sure.ButtonBorderWidth = 1;
            this.btn_sure.DialogResult = DialogResult.None;
            this.btn_sure.Font = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.btn_sure.ForeColor = Color.White;
            this.btn_sure.HoverColor = Color.Empty;
            this.btn_sure.HoverImage = null;
            this.btn_sure.IsPureColor = true;
            this.btn_sure.Location = new Point(59, 334);
            this.btn_sure.Name = "btn_sure";
            this.btn_sure.NormalImage = null;
            this.btn_sure.PressColor = Color.Empty;
            this.btn_sure.PressedImage = null;
            this.btn_sure.Radius = 10;
            this.btn_sure.ShowButtonBorder = true;
            this.btn_sure.Size = new Size(480, 60);
            this.btn_sure.TabIndex = 15;
            this.btn_sure.TabStop = false;
            this.btn_sure.Text = "登陆";
            this.btn_sure.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_sure.TextPadding = 0;
            this.btn_sure.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn_sure.Click += this.btn_sure_Click;
            this.dSkinLabel1.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel1.ForeColor = Color.FromArgb(0, 153, 203);
            this.dSkinLabel1.Location = new Point(407, 405);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new Size(121, 21);
            this.dSkinLabel1.TabIndex = 14;
            this.dSkinLabel1.Text = "创建管理员帐号";
            this.dSkinLabel1.Click += this.dSkinLabel1_Click;
            this.cbb_type.AdaptImage = true;
            this.cbb_type.AutoDrawSelecedItem = true;
            this.cbb_type.BaseColor = Color.Transparent;
            this.cbb_type.ButtonBorderColor = Color.FromArgb(115, 183, 184);
            this.cbb_type.ButtonBorderWidth = 0;
            this.cbb_type.DialogResult = DialogResult.None;
            this.cbb_type.Font = new Font("微软雅黑", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.cbb_type.ForeColor = Color.FromArgb(0, 153, 203);
            this.cbb_type.HoverColor = Color.Empty;
            this.cbb_type.HoverImage = null;
            this.cbb_type.InnerListBox.BackColor = Color.Transparent;
            this.cbb_type.InnerListBox.Items.Add(this.duiLabel1);
            this.cbb_type.InnerListBox.Items.Add(this.duiLabel2);
            this.cbb_type.InnerListBox.Location = new Point(0, 0);
            this.cbb_type.InnerListBox.Name = "";
            this.cbb_type.InnerListBox.ScrollBarWidth = 12;
            this.cbb_type.InnerListBox.TabIndex = 0;
            this.cbb_type.InnerListBox.Value = 0.0;
            this.cbb_type.IsDrawText = false;
            this.cbb_type.IsPureColor = true;
            this.cbb_type.ItemHoverBackColor = Color.PeachPuff;
            this.cbb_type.Items.Add(this.duiLabel1);
            this.cbb_type.Items.Add(this.duiLabel2);
            this.cbb_type.Location = new Point(395, 68);
            this.cbb_type.Name = "cbb_type";
            this.cbb_type.NormalImage = null;
            this.cbb_type.PaddingLeft = 10;
            this.cbb_type.PressColor = Color.Empty;
            this.cbb_type.PressedImage = null;
            this.cbb_type.Radius = 10;
            this.cbb_type.SelectedIndex = -1;
            this.cbb_type.ShowArrow = true;
            this.cbb_type.ShowButtonBorder = true;
            this.cbb_type.Size = new Size(144, 45);
            this.cbb_type.TabIndex = 13;
            this.cbb_type.Text = "默认分类";
            this.cbb_type.TextAlign = ContentAlignment.MiddleLeft;
            this.cbb_type.TextPadding = 3;
            this.cbb_type.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.cbb_type.ToolStripDropDown.BorderColor = Color.DarkGray;
            this.cbb_type.ToolStripDropDown.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.cbb_type.ToolStripDropDown.MinimumSize = new Size(18, 18);
            this.cbb_type.ToolStripDropDown.Name = "";
            this.cbb_type.ToolStripDropDown.Padding = new Padding(0);
            this.cbb_type.ToolStripDropDown.Resizable = false;
            this.cbb_type.ToolStripDropDown.ResizeGridColor = Color.FromArgb(125, 125, 125);
            this.cbb_type.ToolStripDropDown.ResizeGridSize = new Size(16, 16);
            this.cbb_type.ToolStripDropDown.Size = new Size(18, 18);
            this.cbb_type.ToolStripDropDown.WhereIsResizeGrid = ResizeGridLocation.BottomRight;
            this.cbb_type.SelectedIndexChanged += this.cbb_type_SelectedIndexChanged;
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.Borders.AllWidth = 0;
            this.duiLabel1.Borders.BottomWidth = 0;
            this.duiLabel1.Borders.LeftWidth = 0;
            this.duiLabel1.Borders.RightWidth = 0;
            this.duiLabel1.Borders.TopWidth = 0;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiLabel1.ForeColor = Color.FromArgb(0, 153, 203);
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.ShowBorder = false;
            this.duiLabel1.Size = new Size(107, 35);
            this.duiLabel1.Text = "前台收银";
            this.duiLabel1.TextAlign = ContentAlignment.BottomLeft;
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new Font("微软雅黑", 18f);
            this.duiLabel2.ForeColor = Color.FromArgb(0, 153, 203);
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new Point(0, 35);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.ShowBorder = false;
            this.duiLabel2.Size = new Size(107, 35);
            this.duiLabel2.Text = "后台管理";
            this.duiLabel2.TextAlign = ContentAlignment.BottomLeft;
            this.btn3.AdaptImage = true;
            this.btn3.BaseColor = Color.FromArgb(115, 183, 184);
            this.btn3.ButtonBorderColor = Color.FromArgb(115, 183, 184);
            this.btn3.ButtonBorderWidth = 1;
            this.btn3.DialogResult = DialogResult.None;
            this.btn3.DUIControls.Add(this.duiBtn3);
            this.btn3.DUIControls.Add(this.lab3);
            this.btn3.HoverColor = Color.FromArgb(115, 183, 184);
            this.btn3.HoverImage = null;
            this.btn3.IsDrawText = false;
            this.btn3.IsPureColor = true;
            this.btn3.Location = new Point(59, 220);
            this.btn3.Name = "btn3";
            this.btn3.NormalImage = null;
            this.btn3.Padding = new Padding(10);
            this.btn3.PressColor = Color.FromArgb(115, 183, 184);
            this.btn3.PressedImage = null;
            this.btn3.Radius = 10;
            this.btn3.ShowButtonBorder = true;
            this.btn3.Size = new Size(480, 95);
            this.btn3.TabIndex = 2;
            this.btn3.TabStop = false;
            this.btn3.Text = "应收";
            this.btn3.TextAlign = ContentAlignment.MiddleLeft;
            this.btn3.TextPadding = 0;
            this.btn3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn3.Enter += this.btn3_Enter;
            this.duiBtn3.AdaptImage = false;
            this.duiBtn3.BaseColor = Color.White;
            this.duiBtn3.ButtonBorderColor = Color.FromArgb(115, 183, 184);
            this.duiBtn3.CanFocus = false;
            this.duiBtn3.DesignModeCanMove = false;
            this.duiBtn3.DesignModeCanResize = false;
            this.duiBtn3.Dock = DockStyle.Right;
            this.duiBtn3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiBtn3.HoverColor = Color.White;
            this.duiBtn3.IsPureColor = true;
            this.duiBtn3.Location = new Point(120, 0);
            this.duiBtn3.Name = "duiBtn3";
            this.duiBtn3.PressColor = Color.White;
            this.duiBtn3.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duiBtn3.Size = new Size(360, 95);
            this.duiBtn3.TabStop = false;
            this.duiBtn3.TextAlign = ContentAlignment.MiddleCenter;
            this.lab3.AutoSize = true;
            this.lab3.DesignModeCanResize = false;
            this.lab3.Font = new Font("宋体", 24f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lab3.ForeColor = Color.White;
            this.lab3.Location = new Point(10, 28);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(94, 41);
            this.lab3.Text = "密码:";
            this.btn1.AdaptImage = true;
            this.btn1.BaseColor = Color.FromArgb(115, 183, 184);
            this.btn1.ButtonBorderColor = Color.FromArgb(115, 183, 184);
            this.btn1.ButtonBorderWidth = 1;
            this.btn1.DialogResult = DialogResult.None;
            this.btn1.DUIControls.Add(this.duiBtn1);
            this.btn1.DUIControls.Add(this.lab1);
            this.btn1.HoverColor = Color.FromArgb(115, 183, 184);
            this.btn1.HoverImage = null;
            this.btn1.IsDrawText = false;
            this.btn1.IsPureColor = true;
            this.btn1.Location = new Point(59, 119);
            this.btn1.Name = "btn1";
            this.btn1.NormalImage = null;
            this.btn1.Padding = new Padding(10);
            this.btn1.PressColor = Color.FromArgb(115, 183, 184);
            this.btn1.PressedImage = null;
            this.btn1.Radius = 10;
            this.btn1.ShowButtonBorder = true;
            this.btn1.Size = new Size(480, 95);
            this.btn1.TabIndex = 1;
            this.btn1.Text = "应收";
            this.btn1.TextAlign = ContentAlignment.MiddleLeft;
            this.btn1.TextPadding = 0;
            this.btn1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btn1.Enter += this.btn1_Enter;
            this.duiBtn1.AdaptImage = false;
            this.duiBtn1.BaseColor = Color.White;
            this.duiBtn1.ButtonBorderColor = Color.FromArgb(115, 183, 184);
            this.duiBtn1.CanFocus = false;
            this.duiBtn1.DesignModeCanMove = false;
            this.duiBtn1.DesignModeCanResize = false;
            this.duiBtn1.Dock = DockStyle.Right;
            this.duiBtn1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiBtn1.HoverColor = Color.White;
            this.duiBtn1.IsPureColor = true;
            this.duiBtn1.Location = new Point(120, 0);
            this.duiBtn1.Name = "duiBtn1";
            this.duiBtn1.PressColor = Color.White;
            this.duiBtn1.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.duiBtn1.Size = new Size(360, 95);
            this.duiBtn1.TabStop = false;
            this.duiBtn1.TextAlign = ContentAlignment.MiddleCenter;
            this.lab1.AutoSize = true;
            this.lab1.DesignModeCanResize = false;
            this.lab1.Font = new Font("宋体", 24f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lab1.ForeColor = Color.White;
            this.lab1.Location = new Point(10, 28);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(94, 41);
            this.lab1.Text = "帐号:";
            this.AnimationType = AnimationTypes.XPanded;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderColor = Color.FromArgb(0, 153, 203);
            this.BorderWidth = 5;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(0, 153, 203) };
            this.CaptionColor = Color.White;
            this.CaptionFont = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.CaptionHeight = 60;
            this.CaptionOffset = new Point(10, 12);
            this.CaptionShowMode = TextShowModes.ImageAndText;
            this.ClientSize = new Size(600, 450);
            this.CloseBox.NormalColor = Color.White;
            this.Controls.Add(this.lab_doginfo);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.tb_userid);
            this.Controls.Add(this.btn_sure);
            this.Controls.Add(this.dSkinLabel1);
            this.Controls.Add(this.cbb_type);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Login";
            this.Radius = 10;
            this.Text = "云帆收银系统";
            this.FormClosing += this.Form_Login_FormClosing;
            this.Load += this.Form_Login_Load;
            this.Shown += this.Form_Login_Shown;
            this.KeyDown += this.Form_Login_KeyDown;
            ((ISupportInitialize)this.cbb_type.InnerListBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
