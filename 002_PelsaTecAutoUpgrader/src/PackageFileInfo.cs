/*
 * Describes one package for upload. String fields start empty and CreationTime starts at the local
 * time of construction, so only FileBody can be null when left unset.
 */
using System;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 上传的升级包文件信息
    /// </summary>
    public class PackageFileInfo
    {
        public string VersionNo { get; set; } = "";
        public string FileVersion { get; set; } = "";
        public string FileName { get; set; } = "";
        public string FileType { get; set; } = "";
        /// <summary>
        /// 文件大小(KB)
        /// </summary>
        public decimal FileSize { get; set; }
        public byte[] FileBody { get; set; }
        public DateTime CreationTime { get; set; } = DateTime.Now;
        public string Remark { get; set; } = "";
    }
}
