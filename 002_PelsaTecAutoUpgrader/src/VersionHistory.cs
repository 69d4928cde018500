/*
 * Keeps the applied package versions as XML beside the executable, loaded with XmlSerializer and
 * saved by rewriting the whole file. A missing file gives an empty history, which DownloaderDB
 * reads as nothing applied yet.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 已升级的包版本历史，保存在程序目录的 VersionHistory.xml
    /// </summary>
    public class VersionHistory
    {
        public const string HistoryFile = "VersionHistory.xml";
        /// <summary>
        /// 已升级的包版本号(PackingNo)
        /// </summary>
        public List<string> History { get; set; } = new List<string>();
        /// <summary>
        /// 当前最大的包版本号
        /// </summary>
        public string CurrentVersionID { get; set; } = "";

        private static string FilePath
        {
            get { return Path.Combine(Application.StartupPath, HistoryFile); }
        }

        public static VersionHistory GetVersionHistory()
        {
            if (!File.Exists(FilePath)) return new VersionHistory();
            using (FileStream fs = File.OpenRead(FilePath))
                return (VersionHistory)new XmlSerializer(typeof(VersionHistory)).Deserialize(fs);
        }

        public void Save()
        {
            // File.Create truncates the existing file, so Save writes this whole object. Load,
            // change, then save, or entries written elsewhere are lost.
            using (FileStream fs = File.Create(FilePath))
                new XmlSerializer(typeof(VersionHistory)).Serialize(fs, this);
        }
    }
}
