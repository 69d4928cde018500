/*
 * Holds one upgrade package in memory: a version string, a remark, a package type and a list of
 * file items, each carrying the full bytes of its file. AddPackingFile reads each source file and
 * adds an item unless an item with the same target location already exists, so the first file
 * added for a location is kept. Packing compresses the whole object with
 * ZipTools.CompressionObject and writes the bytes to the destination file. LoadPackage reverses
 * this for files with a .PKG extension in any letter case and returns null on any failure.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PelsaTec.AutoUpgrader
{

    /// <summary>
    /// 升级包
    /// </summary>
    [Serializable]
    public class PackageFile
    {
        #region 字段区
        private string _PackingNo;
        private string _Remark;
        private List<PackageFileItem> _Files;
        /// <summary>
        /// New packages default to File type; the controller extracts File packages and runs
        /// Command packages through PackageCommand.
        /// </summary>
        private PackageType _PackageType = PackageType.File;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PackageFile(string packingNo)
        {
            this._PackingNo = packingNo;
            // The list starts empty rather than null, so ExistsLocation and AddPackingFile can
            // loop over it straight away.
            this._Files = new List<PackageFileItem>();
        }
        #endregion

        #region 属性区
        /// <summary>
        /// 包版本号
        /// </summary>
        public string PackingNo
        {
            get { return _PackingNo; }
            set { _PackingNo = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// 文件
        /// </summary>
        public List<PackageFileItem> Files
        {
            get { return _Files; }
            set { _Files = value; }
        }
        public PackageType PackageType
        {
            get { return _PackageType; }
            set { this._PackageType = value; }
        }
        #endregion

        #region 方法区
        /// <summary>
        /// Linear scan using exact, case-sensitive string equality on FileLocation; an empty list
        /// gives false.
        /// </summary>
        public bool ExistsLocation(string location)
        {
            bool b = false;
            foreach (PackageFileItem item in this._Files)
            {
                if (item.FileLocation == location)
                {
                    b = true;
                    break;
                }
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Creates or overwrites destinationFile with the compressed package; the result is true
        /// whenever no exception is thrown, because errors are not caught here and reach the
        /// caller.
        /// </summary>
        public bool Packing(string packingName, bool zip, string destinationFile)
        {
            byte[] bufs = ZipTools.CompressionObject(this);
            FileStream fs = File.Create(destinationFile);//创建压缩包文件
            fs.Write(bufs, 0, bufs.Length);
            fs.Flush();
            fs.Close();
            return true;
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// Only the extension is checked before reading. A wrong extension, an unreadable file, a
        /// decompression error or an object of another type all end in the catch or the else branch
        /// and return null, so callers must test for null.
        /// </summary>
        public static PackageFile LoadPackage(string packageFile)
        {
            try
            {
                if (Path.GetExtension(packageFile).ToUpper() == ".PKG")
                {
                    FileStream fs = File.OpenRead(packageFile);
                    byte[] buf = new byte[fs.Length];
                    int n = fs.Read(buf, 0, buf.Length);
                    fs.Close();
                    //解压
                    object fObj = ZipTools.DecompressionObject(buf);
                    Type t = fObj.GetType();
                    //反射出是否为包objet
                    PackageFile rtn = (PackageFile)fObj;
                    return rtn;
                }
                else
                    return null;
            }
            catch
            { return null; }
        }
        /// <summary>
        /// 根据当前时间生成包版本号
        /// </summary>
        /// <returns>包版本号</returns>
        public static string GeneratePackageVersion()
        {
            // Uses local time to the second, so two calls within the same second return the same
            // version string.
            return "pack_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        #endregion

        /// <summary>
        /// location is joined as plain text in front of folderName combined with the file name, so
        /// it must carry its own trailing separator: location "bin\", folderName "x" and file
        /// "a.dll" give "bin\x\a.dll".
        /// </summary>
        public void AddPackingFile(string[] files, string location, string folderName)
        {
            foreach (string fn in files)
            {
                PackageFileItem fileItem = new PackageFileItem();//文件包体
                //打开文件
                FileStream fs = File.OpenRead(fn);
                byte[] buf = new byte[fs.Length];
                int cnt = fs.Read(buf, 0, buf.Length);
                fs.Close();
                string childLoc = location + Path.Combine(folderName, Path.GetFileName(fn));
                if (!this.ExistsLocation(childLoc))
                {
                    fileItem.FileLocation = childLoc;
                    fileItem.FileBody = buf;
                    fileItem.CreateDate = File.GetCreationTime(fn);
                    fileItem.FileName = Path.GetFileName(fn);
                    // Size is stored in bytes, unlike PackageUploader, which records kilobytes.
                    fileItem.FileSize = (int)buf.Length;
                    this.Files.Add(fileItem);
                }
            }
        }


    }

}
