/*
 * Holds process-wide static settings and state read across the program: the logged-in cashier,
 * server hosts and ports, UI colors, sound file paths, date and id format strings, empty app id
 * and key strings, busy flags, and role and yes/no labels. Static fields are set up once when the
 * class is first touched, including a new zConfig, the image and icon resources and paths under
 * Application.StartupPath. oausServerIP is evaluated on each read instead, so it follows later
 * changes to zCon.mchType.
 */
using System.Drawing;
using System.Windows.Forms;
using ixvotra.data;
using ixvotra.Properties;
using ixvotra.tool;

namespace ixvotra
{
    public class info
    {
        public static zUser loginCashier;
        public static string dbPass = "DB_PASSWORD_PLACEHOLDER";
        public const string MRHUIYUAN = "普通会员";
        public const int oausServerPort = 3199;
        public const string socketServerIP = "203.0.113.1";
        /// <summary>
        /// Reads zCon.mchType on every access: the fuzhuang type gets its own host, and every other
        /// type uses socketServerIP.
        /// </summary>
        public static string oausServerIP { get {
                if(zCon.mchType== MchType.fuzhuang) {
                    return "203.0.113.2";
                }else
                return socketServerIP; } }
        public const int socketServerPort = 2120;
        public static string KeyPath;
        public static Color COLOR_BLUE = Color.FromArgb(0, 153, 203);
        public static Color Color_Blue2 = Color.FromArgb(133, 186, 233);
        public static Color Color_Z = Color.FromArgb(185, 138, 84);
        public static Color Color_Z2 = Color.FromArgb(231, 214, 198);
        public static Color Color_Red2 = Color.FromArgb(203, 99, 110);
        /// <summary>
        /// Built from Application.StartupPath when info is first used, so the wav folder must sit
        /// beside the executable.
        /// </summary>
        public static string wav_info = Application.StartupPath + "\\wav\\706.wav";
        public static string wav_pay = Application.StartupPath + "\\wav\\2946.wav";
        /// <summary>
        /// Created during static initialization; oausServerIP depends on it, so replacing zCon or
        /// changing its mchType changes which host that property returns.
        /// </summary>
        public static zConfig zCon = new zConfig();
        /// <summary>
        /// Formats down to milliseconds as 17 digits, year first, so ids built from it sort in time
        /// order as plain text.
        /// </summary>
        public const string orderIdType = "yyyyMMddHHmmssfff";
        public const string timeType = "yyyy-MM-dd HH:mm:ss";
        public const string shortDateType = "yyyy-MM-dd";
        public const string timeType2 = "yyyy-MM-dd HH:mm";
        public static Image printPicData = Resources.qrcode;
        public static bool cashing = false;
        public static int sendOrder_times = 300;
        public static bool loading = false;
        public static string wxAppId="";
        public static string wxMchId = "";
        public static string wxKey = "";
        public static string aliAppId = "";
        public static string aliPubKey = "";
        public static string aliPriKey = "";
        public static int retTime= 0;
        public static int endTime = 0;
        public static int findDog = -1;
        public const string type_admin = "后台管理";
        public const string type_cashier= "前台收银";
        public const string yes = "是";
        public const string no = "否";
        /// <summary>
        /// Declared as a double, so comparisons against it happen in floating point.
        /// </summary>
        public const double MaxInt = 999999999;
        public const string errInfo1 = "收银员不能操作此项，请登入后台修改！";

       
        public const string userHost = "http://user.vendor.example";
        public static Icon ico = Resources.logo;
    }
}
