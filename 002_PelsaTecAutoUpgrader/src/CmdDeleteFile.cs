/*
 * Deletes the files listed in Script, one relative name per CRLF-separated line, resolved against
 * the application's startup folder. A name with a * after its first character is split into a
 * folder and a search pattern, and every match is deleted. IsUnderStartupPath screens each path
 * before deletion, so entries resolving outside the startup folder are skipped. A failed delete of
 * one wildcard match is ignored, while any other exception ends the run and Execute returns false.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PelsaTec.AutoUpgrader
{
    [Serializable]
    public class CmdDeleteFile : PackageFileItem, IMyCommand
    {
        public string Script
        {
            get { return _script; }
            set { _script = value; }
        }
        private string _script = "";

        public CmdDeleteFile(string script)
        {
            Script = script;
        }

        //一行一个文件名，支持通配符*
        public bool Execute()
        {
            try
            {
                UpgraderLog.AddLog("正在执行删除文件命令...");
                // Only "\r\n" splits entries, and empty lines are dropped:
                // "a.dll\r\n\r\nsub\\*.tmp" gives "a.dll" and "sub\\*.tmp".
                string[] files = Script.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string filePath;
                foreach (string fileName in files)
                {
                    // Path.Combine returns a rooted fileName unchanged, so only the
                    // IsUnderStartupPath checks keep absolute entries inside the folder.
                    filePath = Path.Combine(Application.StartupPath, fileName);
                    if (filePath.IndexOf("*") > 0)
                    {
                        string directoryPath = Path.GetDirectoryName(filePath);
                        // The wildcard works only in the last segment: "sub\\*.tmp" searches
                        // folder "sub" with pattern "*.tmp".
                        string searchPattern = Path.GetFileName(filePath);
                        if (!IsUnderStartupPath(directoryPath)) continue;
                        if (!Directory.Exists(directoryPath)) continue;
                        string[] matchedFiles = Directory.GetFiles(directoryPath, searchPattern);
                        foreach (string matchedFile in matchedFiles)
                        {
                            try
                            {
                                // Each match is checked again before it is deleted.
                                if (!IsUnderStartupPath(matchedFile)) continue;
                                UpgraderLog.AddLog("正在删除文件:" + matchedFile);
                                File.Delete(matchedFile);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                       if (!IsUnderStartupPath(filePath)) continue;
                       // A missing file is skipped silently, but a delete failure here reaches the
                       // outer catch and stops the remaining lines.
                       if(File.Exists(filePath)) File.Delete(filePath);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Both paths are normalized by GetFullPath and end in exactly one separator, so "..\"
        /// segments are resolved and "C:\AppOld\f" does not match a base of "C:\App\"; the
        /// comparison ignores case, and the startup folder itself also matches.
        /// </summary>
        private static bool IsUnderStartupPath(string path)
        {
            char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string basePath = Path.GetFullPath(Application.StartupPath).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
