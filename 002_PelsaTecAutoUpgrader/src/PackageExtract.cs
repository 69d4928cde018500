/*
 * Writes each file of a loaded package under the program directory. It skips files whose bytes
 * already match and rejects paths that resolve outside that directory. Each file has its own try
 * block, so a failure is logged and counted while the rest continue. ExtractSuccess and
 * ExtractFailed keep growing across calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 解压升级包文件到程序目录
    /// </summary>
    public class PackageExtract
    {
        private PackageFile _Package;

        public int ExtractSuccess { get; private set; }
        public int ExtractFailed { get; private set; }

        public PackageExtract(PackageFile package)
        {
            _Package = package;
        }

        /// <summary>
        /// 解压所有文件，已写入的文件加入 fileList
        /// </summary>
        /// <returns>内容未变而跳过的文件数</returns>
        public int Extract(List<PackageFileItem> fileList, string appPath)
        {
            char[] separators = new char[] { '\\', '/' };
            // Normalized to end with exactly one separator: C:\App and C:\App\ both become
            // C:\App\. This stops the prefix test below from matching a sibling folder such as
            // C:\App2.
            string basePath = Path.GetFullPath(appPath).TrimEnd(separators) + Path.DirectorySeparatorChar;
            int noNewFile = 0;
            foreach (PackageFileItem item in _Package.Files)
            {
                try
                {
                    string[] parts = item.FileLocation.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    // Splitting on both slash kinds and dropping empty parts turns a leading
                    // separator into a relative path, so Combine stays under basePath.
                    string target = Path.GetFullPath(Path.Combine(basePath, Path.Combine(parts)));
                    // GetFullPath has already resolved .. segments, so a location like ..\x lands
                    // outside basePath and is counted as a failure.
                    if (!target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        throw new UpgradeException("文件不在程序目录下:" + item.FileLocation);
                    // Unchanged files add to the returned count only. They are not added to
                    // fileList or ExtractSuccess.
                    if (File.Exists(target) && File.ReadAllBytes(target).SequenceEqual(item.FileBody))
                    {
                        noNewFile++;
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    // Clears read-only first, so the overwrite is not refused.
                    FileMgr.SetFileAttributeNormal(target);
                    File.WriteAllBytes(target, item.FileBody);
                    fileList.Add(item);
                    ExtractSuccess++;
                    UpgraderLog.AddLog("已更新文件:" + target);
                }
                catch (Exception ex)
                {
                    ExtractFailed++;
                    UpgraderLog.AddLog("解压文件失败:" + item.FileLocation + " " + ex.Message);
                }
            }
            return noNewFile;
        }
    }
}
