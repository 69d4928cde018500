/*
 * Fetches upgrade packages and the upgrader program from SQL Server through DBHelper and writes
 * them to local files. GetServerPackageFile lists the server packages whose versions are not yet
 * in VersionHistory. DownloadFile(list) then downloads each one, showing progress when a
 * ProgressUI is set and counting failures instead of stopping. A single download writes the
 * FileBody bytes to disk and tries to load them as a PackageFile, recording whether that worked.
 * TestConnection reads the upgrader configuration again before it tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using PelsaTec.AutoUpgrader.DAL;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 从 SQL Server 数据库下载升级包
    /// </summary>
    public class DownloaderDB : IDownloader
    {
        /// <summary>
        /// One DBHelper, shared by every database call on this instance.
        /// </summary>
        private DBHelper _DBHelper = new DBHelper();

        public string Name
        {
            get { return "SQL Server数据库升级包下载器"; }
        }
        public string DestinationPath { get; set; }
        /// <summary>
        /// These counters only increase and are never reset, so two list downloads on one instance
        /// add up.
        /// </summary>
        public int DownloadSuccess { get; private set; }
        public int DownloadFailed { get; private set; }
        public IProgressUI ProgressUI { get; set; }

        public bool TestConnection()
        {
            // The configuration is read on every test, before the connection check.
            UpgraderConfig.ReadConfig();
            return _DBHelper.TestConnection();
        }

        /// <summary>
        /// 服务器上的升级包，已升级过的版本(见 VersionHistory)除外
        /// </summary>
        public List<DownloadFileInfo> GetServerPackageFile()
        {
            // Versions already applied. Server rows whose VersionNo is in this list are skipped:
            // with history ["A"] and server rows A and B, only B is returned. Matching is
            // case-sensitive.
            List<string> history = VersionHistory.GetVersionHistory().History;
            List<DownloadFileInfo> files = new List<DownloadFileInfo>();
            foreach (DataRow row in _DBHelper.GetServerPackageFile().Rows)
            {
                DownloadFileInfo fi = new DownloadFileInfo();
                fi.ISID = Convert.ToInt32(row["ISID"]);
                fi.VersionNo = row["VersionNo"].ToString();
                fi.FileName = row["FileName"].ToString();
                fi.FilePath = row["FilePath"].ToString();
                // A database NULL becomes a null CreationTime, because Convert.ToDateTime would
                // throw on DBNull.
                fi.CreationTime = row["CreationTime"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["CreationTime"]);
                fi.Remark = row["Remark"].ToString();
                if (!history.Contains(fi.VersionNo)) files.Add(fi);
            }
            return files;
        }

        public List<DownloadResult> DownloadFile(List<DownloadFileInfo> files)
        {
            List<DownloadResult> results = new List<DownloadResult>();
            // ProgressUI is optional; without it the downloads run with no display.
            if (ProgressUI != null)
            {
                ProgressUI.ShowUI();
                ProgressUI.ShowTotalInfo(files.Count);
            }
            for (int i = 0; i < files.Count; i++)
            {
                if (ProgressUI != null)
                {
                    // The index is 1-based, so the third of five files shows as 3 of 5.
                    ProgressUI.ShowCopyIndex(i + 1, files.Count);
                    ProgressUI.ShowCopyInfo(files[i].FileName);
                }
                // A failing file is logged and counted but not added to results. After any
                // failure, results is shorter than files and its positions no longer line up with
                // them.
                try
                {
                    results.Add(DownloadFile(files[i]));
                    DownloadSuccess++;
                }
                catch (Exception ex)
                {
                    DownloadFailed++;
                    UpgraderLog.AddLog("下载升级包失败:" + files[i].FileName + " " + ex.Message);
                }
            }
            if (ProgressUI != null) ProgressUI.CloseUI();
            return results;
        }

        public DownloadResult DownloadFile(DownloadFileInfo file)
        {
            // The local path is built by plain string concatenation, so any separators must
            // already be part of DestinationPath or UpgraderConfig.TempUpgradeFiles.
            return DownloadFile(file.FileName, DestinationPath + UpgraderConfig.TempUpgradeFiles + file.FileName);
        }

        /// <summary>
        /// 下载文件到 destFileName，是升级包时解压到 FileBody
        /// </summary>
        public DownloadResult DownloadFile(string fileName, string destFileName)
        {
            DataTable dt = _DBHelper.DownloadFile(fileName);
            // With no matching row, this throws UpgradeException, which the list overload logs as
            // a failed download.
            if (dt.Rows.Count == 0) throw new UpgradeException("服务器上没有文件:" + fileName);
            // Only the first row is written, and an existing file at destFileName is overwritten.
            File.WriteAllBytes(destFileName, (byte[])dt.Rows[0]["FileBody"]);
            PackageFile pkg = PackageFile.LoadPackage(destFileName);
            DownloadResult result = new DownloadResult();
            result.FileName = destFileName;
            // IsPackage is true only when LoadPackage returns an object, and that same object
            // becomes FileBody. The written file stays on disk either way.
            result.IsPackage = pkg != null;
            result.FileBody = pkg;
            return result;
        }

        /// <summary>
        /// 下载服务器上版本最大的升级程序，destFileName 为目录时保存为其中的 upgraderFileName
        /// </summary>
        public bool DownloadUpgrader(string upgraderFileName, string destFileName)
        {
            try
            {
                DataTable dt = _DBHelper.DownloadUpgrader();
                if (dt.Rows.Count == 0) return false;
                // If destFileName is an existing directory, the file is saved inside it as
                // upgraderFileName. Otherwise destFileName is used as the file path.
                if (Directory.Exists(destFileName))
                    destFileName = Path.Combine(destFileName, upgraderFileName);
                File.WriteAllBytes(destFileName, (byte[])dt.Rows[0]["FileBody"]);
                return true;
            }
            catch (Exception ex)
            {
                // Any error is logged and returns false, the same result as when the server has no
                // upgrader row.
                UpgraderLog.AddLog("下载升级程序失败:" + ex.Message);
                return false;
            }
        }

        public string GetServerUpgraderVersion()
        {
            return _DBHelper.GetServerUpgraderVersion();
        }

        /// <summary>
        /// Both upload methods return the DBHelper result unchanged.
        /// </summary>
        public int UploadUpgrader(UpgraderFileInfo fileInfo)
        {
            return _DBHelper.UploadUpgrader(fileInfo);
        }

        public int UploadPackageFile(PackageFileInfo fileInfo)
        {
            return _DBHelper.UploadPackageFile(fileInfo);
        }
    }
}
