/*
 * Lets a later write replace a file marked read-only. PackageExtract calls it just before
 * overwriting a file.
 */
using System.IO;

namespace PelsaTec.AutoUpgrader
{
    public static class FileMgr
    {
        /// <summary>
        /// 去掉文件的只读等属性，文件不存在时不处理
        /// </summary>
        public static void SetFileAttributeNormal(string path)
        {
            if (File.Exists(path))
                File.SetAttributes(path, FileAttributes.Normal);
        }
    }
}
