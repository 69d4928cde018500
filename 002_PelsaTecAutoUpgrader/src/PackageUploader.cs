/*
 * Reads one program file from disk and stores it through DBHelper.InsertPackage as a package row,
 * together with its name, its extension, its size in kilobytes and a remark. The database
 * connection is tested first. A failed test, or an insert that reports no rows, returns false. Any
 * exception is shown through Msg.ShowException and also returns false.
 */
using System;
using System.IO;
using PelsaTec.AutoUpgrader.DAL;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 包上传工具
    /// </summary>
    public class PackageUploader
    {
        /// <summary>
        /// 添加或更新程序文件
        /// </summary>
        /// <param name="versionNo">版本号</param>
        /// <param name="fileFullName">程序文件全名(含路径)</param>
        /// <param name="remark">备注</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool AddFile(string versionNo, string fileFullName, string remark)
        {
            // Declared outside the try so the catch can close the stream if reading fails partway
            // through.
            FileStream fs = null;
            try
            {
                //获取文件扩展名
                string extName = Path.GetExtension(fileFullName);
                //获取文件名
                string fileName = Path.GetFileName(fileFullName);
                //打开源文件的文件流
                fs = new FileStream(fileFullName, FileMode.Open);
                //定义文件大小为文件长度
                byte[] buf = new byte[fs.Length];
                //读取文件
                fs.Read(buf, 0, (int)fs.Length);
                //计算文件大小(单位：KB)
                decimal fileSize = Math.Round((decimal)fs.Length / 1024, 2);
                //关闭文件
                fs.Close();
                DBHelper dbHelper = new DBHelper();
                if (dbHelper.TestConnection())
                {
                    // The file name is passed twice, once for each of the two name arguments of
                    // InsertPackage.
                    int i = dbHelper.InsertPackage(versionNo, fileName, fileName, extName, fileSize, buf, remark);
                    return (i > 0) ? true : false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Msg.ShowException(ex);
                if (fs != null) fs.Close();
                return false;
            }
        }
    }
}
