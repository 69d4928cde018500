/*
 * Serializable record of one file in an upgrade package: name, size, creation time, location and
 * raw bytes. CmdDeleteFile and CmdRunProgram derive from it, so their instances carry these fields
 * as well.
 */
using System;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级包文件项
    /// </summary>
    [Serializable] 
    public class PackageFileItem
    {
        private string _FileLocation;
        private byte[] _FileBody;
        /// <summary>
        /// Nothing here ties FileSize to FileBody's length; the code that sets FileBody must also
        /// set it, as CmdRunProgram does.
        /// </summary>
        private int _FileSize;
        private DateTime _CreateDate;
        private string _FileName;
        public PackageFileItem()
        {
        }
        public int FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                _FileSize = value;
            }
        }
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }
        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                _CreateDate = value;
            }
        }
        public string FileLocation
        {
            get
            {
                return _FileLocation;
            }
            set
            {
                _FileLocation = value;
            }
        }
        /// <summary>
        /// The getter hands out the stored array itself, so callers that change it change this
        /// item's content.
        /// </summary>
        public byte[] FileBody
        {
            get
            {
                return _FileBody;
            }
            set
            {
                _FileBody = value;
            }
        }
    }
}
