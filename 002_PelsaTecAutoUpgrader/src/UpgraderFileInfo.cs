/*
 * Carries one upgrader program record between callers: the file bytes, the version number, the
 * upload time, the uploading user and the upgrader name. Each value is a plain get/set property
 * with no checks. The class itself reads and writes no storage.
 */
using System;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级文件信息
    /// </summary>
    public class UpgraderFileInfo
    {
        #region 字段区
        /// <summary>
        /// Holds the whole file contents in memory and is null until assigned.
        /// </summary>
        private byte[] _FileBody;
        private string _VersionNo;
        private DateTime _UploadTime;
        private string _UploadUser;
        private string _UpgraderName;
        #endregion

        #region 属性区
        /// <summary>
        /// 文件内容体
        /// </summary>
        public byte[] FileBody
        {
            get { return _FileBody; }
            set { _FileBody = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNo
        {
            get { return _VersionNo; }
            set { _VersionNo = value; }
        }
        /// <summary>
        /// 文件上传时间
        /// </summary>
        public DateTime UploadTime
        {
            get { return _UploadTime; }
            set { _UploadTime = value; }
        }
        /// <summary>
        /// 上传人
        /// </summary>
        public string UploadUser
        {
            get { return _UploadUser; }
            set { _UploadUser = value; }
        }
        /// <summary>
        /// 升级程序名
        /// </summary>
        public string UpgraderName
        {
            get { return _UpgraderName; }
            set { _UpgraderName = value; }
        }
        #endregion
    }
}
