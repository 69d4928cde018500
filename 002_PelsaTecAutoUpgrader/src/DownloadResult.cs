namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 下载结果
    /// </summary>
    public class DownloadResult
    {
        /// <summary>
        /// 是否为升级包
        /// </summary>
        public bool IsPackage { get; set; }
        /// <summary>
        /// 解压后的升级包(PackageFile)
        /// </summary>
        public object FileBody { get; set; }
        /// <summary>
        /// 下载到本地的文件名(含路径)
        /// </summary>
        public string FileName { get; set; }
    }
}
