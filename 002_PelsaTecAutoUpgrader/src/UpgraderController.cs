/*
 * Runs an upgrade. Run opens the main form when it gets no arguments; otherwise it tests the
 * connection and passes the arguments to ExecuteByMainProgramCall. That method does one of three
 * things: writes the number of server packages to a file, closes the main program by force then
 * upgrades and restarts it, or asks the user through frmPackageInfo before upgrading.
 * ExecuteByInnerCall downloads the packages, runs command packages, extracts file packages,
 * records each package number in VersionHistory and deletes the downloaded file. All downloads go
 * through the IDownloader from CreateDownloader, and settings come from UpgraderConfig.Default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;

using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级控制主类
    /// </summary>
    public class UpgraderController
    {
        /// <summary>
        /// 检查服务器是否有升级程序
        /// </summary>
        /// <returns>服务器升级程序的版本号，无需下载时返回空串</returns>
        public string DownloadUpgrader(string destPath)
        {
            // Reloads the INI so the shared settings match the file before the downloader is
            // built.
            UpgraderConfig.ReadConfig();
            IDownloader ddt = CreateDownloader();
            if (ddt.TestConnection())
            {
                IniFile ini = new IniFile(Application.StartupPath + "\\" + UpgraderConfig.UpgraderConfigFile);
                // The client's upgrader version is read from the key UpgraderFileVersion in the
                // same INI; ReadConfig and WriteConfig do not touch this key.
                string sLastVersion = ini.IniReadValue("Setup", "UpgraderFileVersion");
                string sSvrVersion = ddt.GetServerUpgraderVersion();
                UpgraderLog.AddLog("升级程序的版本号Client:" + sLastVersion + ", Server:" + sSvrVersion);
                // Plain string comparison: the upgrader is downloaded only when the server version
                // sorts after the client's, so an empty client value makes any non-empty server
                // version newer.
                if (sSvrVersion.CompareTo(sLastVersion) > 0)
                {
                    ddt.DownloadUpgrader(UpgraderConfig.UpgraderProgramFile, destPath);
                    // Nothing here writes the new version back to UpgraderFileVersion.
                    return sSvrVersion;
                }
            }
            else
            {
                UpgraderLog.AddLog("连接版本升级服务器失败!");
                // An unreachable server throws, while an up-to-date client gets the empty string.
                throw new Exception("连接版本升级服务器失败!");
            }
            return "";
        }

        public static string GetDownloaderName()
        {
            return UpgraderController.CreateDownloader().Name;
        }

        /// <summary>
        /// 创建数据包下载器
        /// </summary>
        /// <returns></returns>
        public static IDownloader CreateDownloader()
        {
            // Always a database-backed downloader whose destination is the program's startup
            // folder.
            IDownloader pd = new DownloaderDB();
            pd.DestinationPath = Application.StartupPath;
            return pd;
        }

        private static bool IsMainProgramRunning()
        {
            // Matches by process name without extension, for example "pos" for pos.exe; any
            // running instance counts.
            Process[] processes = Process.GetProcessesByName(UpgraderConfig.Default.MainProgramProcessName);
            if (processes.Length > 0)
                return true;
            else
                return false;
        }

        #region 升级控制方法
        /// <summary>
        /// 下载升级包后并直接运行升级，使用直接传入进程调用方式
        /// </summary>
        /// <param name="files"></param>
        private static void ExecuteByInnerCall(IDownloader downloader, List<DownloadFileInfo> files, bool mainEXEcall)
        {
            // Returns at once for a null or empty list.
            if (files == null || files.Count == 0) return;
            try
            {
                // One list shared by every PackageExtract.Extract call, so it collects items
                // across all the file packages of this run.
                List<PackageFileItem> filList = new List<PackageFileItem>();
                //根据返回的升级包文件保存路径列表，解压所有升级包
                List<DownloadResult> results = downloader.DownloadFile(files);
                VersionHistory hVer = VersionHistory.GetVersionHistory();
                UpgraderLog.AddLog("已下载" + results.Count.ToString() + "压缩文件.");
                int ok = 0;
                int failed = 0;
                int noNewFile = 0;
                if (results.Count > 0)
                {
                    UpgraderLog.AddLog("开始解压缩文件...");
                    foreach (DownloadResult rFile in results)
                    {
                        // Downloaded files that are not packages are neither recorded in history
                        // nor deleted.
                        if (!rFile.IsPackage)
                        {
                            //跳过非升级包文件
                            continue;
                        }
                        // If FileBody is not a PackageFile, readyFile is null and the next line
                        // throws; the outer catch then logs the error and ends the whole run.
                        PackageFile readyFile = rFile.FileBody as PackageFile;
                        if (readyFile.PackageType == PackageType.Command)
                        {
                            UpgraderLog.AddLog("执行命令包,共" + readyFile.Files.Count.ToString() +"个文件...");
                            PackageCommand.Execute(readyFile.Files);
                        }
                        // A Command package is run and not extracted, a File package is extracted,
                        // and either kind is recorded in history afterwards.
                        if (readyFile.PackageType == PackageType.File)
                        {
                            PackageExtract extract = new PackageExtract(readyFile);
                            string AppPath = UpgraderConfig.Default.AppPath;
                            // An empty or missing configured AppPath falls back to the upgrader's
                            // own folder.
                            if (AppPath == "" || !Directory.Exists(AppPath))
                                AppPath = Application.StartupPath;
                            // Extract's return value is added to noNewFile, while its success and
                            // failure counters feed the summary message.
                            noNewFile += extract.Extract(filList, AppPath);
                            ok += extract.ExtractSuccess;
                            failed += extract.ExtractFailed;
                        }                        
                        hVer.History.Add(readyFile.PackingNo);
                        // CurrentVersionID keeps the greatest package number seen by string
                        // comparison, so an older package processed later does not move it back.
                        if (readyFile.PackingNo.CompareTo(hVer.CurrentVersionID) > 0)
                            hVer.CurrentVersionID = readyFile.PackingNo;
                        //保存历史版本到文件
                        hVer.Save();
                        // The downloaded file is removed only after the history has been saved, so
                        // packages finished before a failure stay recorded.
                        File.Delete(rFile.FileName);
                    }
                    string s = "版本升级已完成！已下载升级包:{0}个，更新文件:{1}个, 失败:{2}个.";
                    // The downloaded count is results.Count, which includes any skipped
                    // non-package files.
                    string m = String.Format(s, results.Count, ok.ToString(), failed.ToString());
                    UpgraderLog.AddLog(m);
                    // Only the MainEXECall path passes true here, which restarts the main program
                    // from the startup folder.
                    if (mainEXEcall)
                    {
                        UpgraderLog.AddLog("启动主程序");
                        Process.Start(Application.StartupPath + "\\" + UpgraderConfig.Default.MainProgramFileName);
                        Application.Exit();
                    }
                }
            }
            catch (Exception exp)
            {
                // Failures are logged and shown to the user but not rethrown.
                UpgraderLog.AddLog(exp.Message);
                Msg.ShowException(exp);
            }
        }
        /// <summary>
        /// 根据主程序参数，直接升级
        /// </summary>
        /// <param name="downloader"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static void ExecuteByMainProgramCall(IDownloader downloader, string[] args)
        {
            string sEXE_FileName = Path.GetFileName(Application.ExecutablePath);
            // CheckVersion needs exactly two arguments. The second is a file name under the
            // startup folder, and the number of server packages is written into it as text, for
            // example "3".
            if (args.Length == 2 && args[0] == ProgramArgs.CheckVersion)
            {
                string sFile = Application.StartupPath + @"\" + args[1];
                IList uFiles = downloader.GetServerPackageFile();
                UpgraderLog.AddLog("检测可下载升级包数：" + uFiles.Count.ToString());
                File.WriteAllText(sFile, uFiles.Count.ToString());
                Application.Exit();
            }
            else if (args.Length == 1 && args[0] == ProgramArgs.MainEXECall)
            {
                //检查是否存在相关进程，sEXE_FileName
                Thread.Sleep(1000);
                // Kills the main program with up to 10 retries; if KillProcess throws, nothing in
                // this method catches it.
                UpgraderController.KillProcess(UpgraderConfig.Default.MainProgramProcessName, 10);
                Application.DoEvents();
                // Checked again after the kill; if an instance survived, the user is warned and
                // nothing is downloaded.
                if (!IsMainProgramRunning())
                {
                    List<DownloadFileInfo> files = downloader.GetServerPackageFile();
                    UpgraderLog.AddLog("ExecuteByMainProgramCall->下载升级包:" + files.Count.ToString());
                    if (files.Count > 0)
                        ExecuteByInnerCall(downloader, files, true);
                }
                else
                    Msg.Warning("系统检查到 '" + UpgraderConfig.Default.MainProgramFileName + "' 实例正在运行，请关闭所有主程序！操作已取消！");
                Application.Exit();
            }
            else
            {
                // Zero arguments shows the package list and upgrades only if the user confirms;
                // any other argument combination just exits.
                if (args.Length == 0)
                {
                    if (!IsMainProgramRunning())
                    {
                        List<DownloadFileInfo> files = downloader.GetServerPackageFile();
                        if (files.Count > 0)
                        {
                            if (frmPackageInfo.Execute(files))
                                ExecuteByInnerCall(downloader, files, false);
                            else
                                Application.Exit();
                        }
                        else if (files.Count == 0)
                            Msg.ShowInformation("没有新版本！");
                    }
                    else
                        Msg.Warning("系统检查到 '" + UpgraderConfig.Default.MainProgramFileName + "' 实例正在运行，请关闭所有主程序！操作已取消！");
                }
                Application.Exit();
            }
        }

        /// <summary>
        /// Kills the first matching process, waits half a second and queries again, repeating while
        /// any instance remains. With tryKillTimes 10, the exception follows the eleventh kill
        /// directly, before another query.
        /// </summary>
        private static void KillProcess(string processName, int tryKillTimes)
        {
            int tryIndex = 0;
            Process[] processes = Process.GetProcessesByName(processName);
            while (processes.Length != 0)//杀未知应用
            {
                processes[0].Kill();
                Application.DoEvents();
                Thread.Sleep(500);
                tryIndex++;
                if (tryIndex > tryKillTimes)
                {
                    throw new Exception("不能删除主程序:" + processName + ",请关掉主程序后再试一次！");
                }
                processes = Process.GetProcessesByName(processName);
            }

        }

        /// <summary>
        /// TempUpgradeFiles starts and ends with a backslash, so appending it to StartupPath gives
        /// a folder path. Errors are shown and then rethrown.
        /// </summary>
        public static void CreateUpgradeFolder()
        {
            try
            {
                //创建临时升级文件夹
                string path = Application.StartupPath + UpgraderConfig.TempUpgradeFiles;
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Any exception while building or testing the downloader counts as no connection.
        /// </summary>
        public static bool CheckConnection()
        {
            try
            {
                IDownloader ddt = UpgraderController.CreateDownloader();
                bool b = ddt.TestConnection();
                return b;
            }
            catch
            {
                return false;
            }
        }

        public static void Run(string[] args)
        {
            // No arguments, or a single empty one, opens the interactive main form instead of
            // running without user input.
            if (args == null || args.Length == 0 || (args.Length == 1 && args[0]==""))
                Application.Run(new frmMain());
            else
            {
                //根据参数args执行
                IDownloader eDownloader =  UpgraderController.CreateDownloader();
                if (eDownloader.TestConnection())
                {
                    // The progress window is set before ExecuteByMainProgramCall starts any
                    // download.
                    eDownloader.ProgressUI = frmUpdateProgress.GetInstance();
                    UpgraderController.ExecuteByMainProgramCall(eDownloader, args);
                }
                else
                {
                    // A failed connection is only logged, with no message box, so a call from the
                    // main program ends without prompting.
                    UpgraderLog.AddLog("连接升级服务器失败！");
                }
            }
        }
        #endregion
    }
}
