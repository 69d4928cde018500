/*
 * Carries one server package row. CreationTime is nullable because DownloaderDB maps a database
 * NULL to null.
 */
using System;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 服务器升级包文件信息
    /// </summary>
    public class DownloadFileInfo
    {
        public int ISID { get; set; }
        public string VersionNo { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public DateTime? CreationTime { get; set; }
        public string Remark { get; set; }
    }
}
