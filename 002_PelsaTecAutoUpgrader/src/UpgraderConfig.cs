/*
 * Holds the upgrader's settings. These are fixed names for the temporary folder, the upgrader
 * executable, its process and the INI file, plus the database connection values and the main
 * program's folder, file name and process name. Default lazily creates one shared instance and
 * loads it from the INI file beside the executable. ReadConfig fills that instance from the Setup
 * and DB_DownloaderSetup sections; when the file does not exist, it writes the current values out
 * instead. The password is stored encoded with CEncoder and decoded on read, while every other
 * value is stored as plain text.
 */
using System.Windows.Forms;
using System.IO;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级配置管理
    /// </summary>
    public class UpgraderConfig
    {
        /// <summary>
        /// 升级包文件列表XML
        /// </summary>
        public const string ServerFileListXML = "ServerPackageFiles.xml";
        /// <summary>
        /// 从服务端取到的升级包临时保存文件夹，该文件夹保存在程序目录下
        /// </summary>
        public const string TempUpgradeFiles = @"\TempUpgradeFiles\";
        /// <summary>
        /// Name under which DownloadUpgrader saves the upgrader program fetched from the server.
        /// </summary>
        public const string UpgraderProgramFile = "upgrader.exe";
        /// <summary>
        /// 客户端升级控制台的进程名
        /// </summary>
        public const string UpgraderProcessName = "upgrader";
        /// <summary>
        /// 客户端升级配置文件名
        /// </summary>
        public const string UpgraderConfigFile = "UpgraderClient.ini";
        #region 配置字段区
        /// <summary>
        /// 数据库服务器地区
        /// </summary>
        private string _SQLServerIP;
        /// <summary>
        /// 数据库密码
        /// </summary>
        private string _SQLPassword;
        /// <summary>
        /// 数据库登录帐号名
        /// </summary>
        private string _SQLUserID;
        /// <summary>
        /// 数据库服务器的升级数据库名
        /// </summary>
        private string _SQLServerDB;
        #endregion

        #region 配置属性区，都是本地INI配置
        /// <summary>
        /// 获取远程程序说在安装目录名
        /// </summary>
        private string _AppPath = "";
        /// <summary>
        /// 需要升级的主程序的文件名
        /// </summary>
        private string _MainProgramFileName = "pos.exe";
        /// <summary>
        /// 需要升级的主程序的进程名
        /// </summary>
        private string _MainProgramProcessName = "pos";
        #endregion
        #region 构造函数
        public UpgraderConfig()
        { }
        #endregion
        #region 属性区
        public string AppPath
        {
            get { return _AppPath; }
            set { _AppPath = value; }
        }
        public string MainProgramFileName
        {
            get { return _MainProgramFileName; }
            set { _MainProgramFileName = value; }
        }
        public string MainProgramProcessName
        {
            get { return _MainProgramProcessName; }
            set { _MainProgramProcessName = value; }
        }
        public string SQLServerIP
        {
            get { return _SQLServerIP; }
            set { _SQLServerIP = value; }
        }
        public string SQLServerDB
        {
            get { return _SQLServerDB; }
            set { _SQLServerDB = value; }
        }
        public string SQLUserID
        {
            get { return _SQLUserID; }
            set { _SQLUserID = value; }
        }
        public string SQLPassword
        {
            get { return _SQLPassword; }
            set { _SQLPassword = value; }
        }
        #endregion

        #region 方法区
        /// <summary>
        /// Shared instance. ReadConfig also creates it when it is missing, so calling ReadConfig
        /// before Default initialises it as well.
        /// </summary>
        private static UpgraderConfig _Default = null;
        public static UpgraderConfig Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = new UpgraderConfig();
                    // ReadConfig fills _Default in place, which is why the new instance is
                    // assigned before the call.
                    UpgraderConfig.ReadConfig();
                }
                return _Default;
            }
        }
        public static void ReadConfig()
        {
            if (_Default == null) _Default = new UpgraderConfig();
            string s = Application.StartupPath + "\\" + UpgraderConfig.UpgraderConfigFile;
            // When the file is missing, the current values are written out: the main program name
            // defaults and null database settings. The instance in memory keeps those values.
            if (!File.Exists(s))
            {
                WriteConfig(_Default);
            }
            else
            {
                IniFile iniFile = new IniFile(s);
                // Every key is assigned unconditionally from IniReadValue, so once the file
                // exists, the field defaults for the main program names are replaced by whatever
                // the file yields.
                _Default.AppPath = iniFile.IniReadValue("Setup", "AppPath");
                // The stored password is decoded here; WriteConfig encodes it with the matching
                // CEncoder.Encode.
                _Default.SQLPassword = CEncoder.Decode(iniFile.IniReadValue("DB_DownloaderSetup", "SQLPassword"));
                _Default.SQLServerDB = iniFile.IniReadValue("DB_DownloaderSetup", "SQLServerDB");
                _Default.SQLServerIP = iniFile.IniReadValue("DB_DownloaderSetup", "SQLServerIP");
                _Default.SQLUserID = iniFile.IniReadValue("DB_DownloaderSetup", "SQLUserID");
                _Default.MainProgramFileName = iniFile.IniReadValue("Setup", "MainProgramFileName");
                _Default.MainProgramProcessName = iniFile.IniReadValue("Setup", "MainProgramProcessName");
            }
        }
        /// <summary>
        /// Writes to the same path that ReadConfig reads. The main program names are taken from the
        /// shared _Default instance, so that instance must already exist when this runs.
        /// </summary>
        public static void WriteConfig(UpgraderConfig cfg)
        {
            string s = Application.StartupPath +"\\"+ UpgraderConfig.UpgraderConfigFile;
            IniFile iniFile = new IniFile(s);
            iniFile.IniWriteValue("Setup", "AppPath", cfg.AppPath);
            iniFile.IniWriteValue("DB_DownloaderSetup", "SQLPassword", CEncoder.Encode(cfg.SQLPassword));
            iniFile.IniWriteValue("DB_DownloaderSetup", "SQLServerDB", cfg.SQLServerDB);
            iniFile.IniWriteValue("DB_DownloaderSetup", "SQLServerIP", cfg.SQLServerIP);
            iniFile.IniWriteValue("DB_DownloaderSetup", "SQLUserID", cfg.SQLUserID);
            iniFile.IniWriteValue("Setup", "MainProgramFileName", _Default.MainProgramFileName);
            iniFile.IniWriteValue("Setup", "MainProgramProcessName", _Default.MainProgramProcessName);
        }
        #endregion
    }

}
