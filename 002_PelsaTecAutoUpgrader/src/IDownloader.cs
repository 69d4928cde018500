/*
 * Declares the contract for a package component. It lists and downloads server package files and
 * fetches the newest upgrader. It also uploads files and upgrader builds and exposes success and
 * failure counts, a destination folder and an IProgressUI for progress display.
 */
namespace PelsaTec.AutoUpgrader
{
    using System.Collections.Generic;

    public interface IDownloader
    {
        List<DownloadFileInfo> GetServerPackageFile();//获取服务器的文件列表
        List<DownloadResult> DownloadFile(List<DownloadFileInfo> files);//下载服务器中的包文件列表
        DownloadResult DownloadFile(DownloadFileInfo file);//下载并解压服务器文件
        DownloadResult DownloadFile(string fileName, string destFileName);//下载并解压服务器文件
        bool DownloadUpgrader(string upgraderFileName, string destFileName);//下载最新的升级器

        string Name { get; }//包处理组件的标识
        string DestinationPath { get; set; }//组件文件下载路径
        int DownloadSuccess { get; }//下载成功的数量
        int DownloadFailed { get; }//下载失败数量
        IProgressUI ProgressUI { get; set; }//进度界面接口

        string GetServerUpgraderVersion();//获取服务器上最新的升级包的版本号
        bool TestConnection();//测试数据库连接是否可用并刷新配置参数
        /// <summary>
        /// In DBHelper the matching upload methods return the uploaded byte count, or 0 on failure.
        /// </summary>
        int UploadUpgrader(UpgraderFileInfo fileInfo);
        int UploadPackageFile(PackageFileInfo fileInfo);
    }
}
