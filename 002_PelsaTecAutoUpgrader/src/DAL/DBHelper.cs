/*
 * Wraps SQL Server access for the upgrader's two tables: sys_PackageTable holds package files and
 * sys_UpgraderVersion holds upgrader binaries. It offers listing, upload, download and delete
 * operations on them. TestConnection builds the connection string from UpgraderConfig.Default into
 * a shared field that every other method reads, so it has to run before any of them; the two
 * upload methods call it themselves. Reads go through GetTable, which rethrows failures, while the
 * delete and upload methods catch errors and return false or 0 instead.
 */
using PelsaTec.AutoUpgrader;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelsaTec.AutoUpgrader.DAL 
{
    public class DBHelper
    {
        /// <summary>
        /// Connection string shared by all methods; only TestConnection assigns it, so it stays
        /// null until that method has run once, and each later call rebuilds it.
        /// </summary>
        private string _SqlConnectionString;

        public bool TestConnection()
        {
            try
            {
                _SqlConnectionString = "Server={0};Database={1};User ID={2};Password={3};";
                // Reading UpgraderConfig.Default on every call means a changed server, database or
                // login takes effect the next time this runs.
                _SqlConnectionString = string.Format(_SqlConnectionString, UpgraderConfig.Default.SQLServerIP,
                    UpgraderConfig.Default.SQLServerDB, UpgraderConfig.Default.SQLUserID,
                    UpgraderConfig.Default.SQLPassword);

                // Querying sys_PackageTable checks both that the login works and that the table
                // exists; either failure throws into the catch below.
                string sql = "SELECT COUNT(0) FROM [sys_PackageTable]";//检测下载文件处理表是存在
                DataTable dt = GetTable(sql, "sys_PackageTable");
                return true;
            }
            catch
            {
                // Any exception, from building the string or from the query, ends here and is
                // reported only as false plus a log entry.
                UpgraderLog.AddLog("TestConnection失败!数据库连接失败，请检查与数据库的连接是否正确!");
                return false;
            }
        }

        internal DataTable GetUpgraderTable()
        {
            string sql = "SELECT VersionNo,UploadTime,UploadUser,UpgraderName FROM dbo.sys_UpgraderVersion ORDER BY VersionNo DESC";
            return GetTable(sql, "sys_UpgraderVersion");
        }
        internal bool DeleteUpgrader(string VersionNo)
        {
            SqlConnection myConnection = null;
            try
            {
                string sql = "DELETE sys_UpgraderVersion WHERE VersionNo=@VersionNo";
                myConnection = new SqlConnection(_SqlConnectionString);
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                // A null version is sent as an empty string, so it matches rows whose VersionNo is
                // empty but never rows where it is NULL.
                myCommand.Parameters.Add("@VersionNo", SqlDbType.VarChar).Value = VersionNo ?? string.Empty;
                myConnection.Open();
                int result = myCommand.ExecuteNonQuery();
                myConnection.Close();
                // True only when exactly one row was removed; no match gives false, and so do
                // duplicate versions even though they were all deleted.
                return result == 1 ? true : false;
            }
            catch
            {
                if (myConnection != null && myConnection.State != System.Data.ConnectionState.Closed)
                    myConnection.Close();
                return false;
            }
        }
        public DataTable GetPackageTable()
        {
            string sql = "SELECT VersionNo,FileType,FileSize,CreationTime,Remark FROM sys_PackageTable ORDER BY VersionNo";
            return GetTable(sql, "sys_PackageTable");
        }

        #region 下载升级器程序
        public string GetServerUpgraderVersion()
        {
            // Picks by latest UploadTime, not highest VersionNo, so a re-upload of an older
            // version becomes the reported one; returns an empty string when no row has a
            // non-empty VersionNo.
            string sql = "SELECT TOP 1 VersionNo FROM [sys_UpgraderVersion] WHERE ISNULL(VersionNo,'')<>'' ORDER BY UploadTime DESC";
            DataTable dt = this.GetTable(sql, "sys_UpgraderVersion");
            if (dt.Rows.Count > 0)
                return dt.Rows[0]["VersionNo"].ToString();
            else
                return string.Empty;
        }

        public DataTable GetServerPackageFile()
        {
            // FilePath is not read from the table; every row gets an empty string there. Without
            // ORDER BY, row order is whatever the server returns.
            string sql = "SELECT ISID,VersionNo,[FileName],'' AS FilePath,CreationTime,Remark FROM sys_PackageTable";
            return this.GetTable(sql, "sys_PackageTable");
        }
        #endregion

        #region 上传和下载文件处理
        public int UploadPackageFile(PackageFileInfo fileInfo)
        {
            // Besides checking the server, this call rebuilds _SqlConnectionString, so an upload
            // works even if the caller never tested the connection.
            if (!TestConnection()) return 0;

            SqlConnection myConnection = null;
            try
            {
                myConnection = new SqlConnection(_SqlConnectionString);
                myConnection.Open();
                string sql = "INSERT INTO [dbo].[sys_PackageTable] (VersionNo,FileVersion,FileName,FileType,FileSize,FileBody,CreationTime,Remark) VALUES (@VersionNo,@FileVersion,@FileName,@FileType,@FileSize,@FileBody,@CreationTime,@Remark)";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.Add("@VersionNo", SqlDbType.VarChar).Value = fileInfo.VersionNo;
                myCommand.Parameters.Add("@FileVersion", SqlDbType.VarChar).Value = fileInfo.FileVersion;
                myCommand.Parameters.Add("@FileName", SqlDbType.VarChar).Value = fileInfo.FileName;
                myCommand.Parameters.Add("@FileType", SqlDbType.VarChar).Value = fileInfo.FileType;
                myCommand.Parameters.Add("@FileSize", SqlDbType.Decimal).Value = fileInfo.FileSize;
                myCommand.Parameters.Add("@FileBody", SqlDbType.Image).Value = fileInfo.FileBody;
                // CreationTime comes from the caller here, whereas InsertPackage stamps the
                // client's DateTime.Now.
                myCommand.Parameters.Add("@CreationTime", SqlDbType.DateTime).Value = fileInfo.CreationTime;
                myCommand.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = fileInfo.Remark;
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                myConnection.Dispose();
                // Success is reported as the uploaded byte count, e.g. a 2048-byte body returns
                // 2048; a failure returns 0, as does a zero-length body.
                return fileInfo.FileBody.Length;
            }
            catch
            {
                // Unlike UploadUpgrader, failures here are not logged.
                if (myConnection != null && myConnection.State != System.Data.ConnectionState.Closed)
                {
                    myConnection.Close();
                    myConnection.Dispose();
                }
                return 0;
            }
        }
        public int UploadUpgrader(UpgraderFileInfo fileInfo)
        {
            if (!TestConnection()) return 0;
            SqlConnection myConnection = null;
            try
            {
                myConnection = new SqlConnection(_SqlConnectionString);
                myConnection.Open();
                // UploadTime is set by the server's GETDATE(), the column that
                // GetServerUpgraderVersion and DownloadUpgrader sort on, so the latest upload is
                // the one they pick.
                string sql = "INSERT INTO [dbo].[sys_UpgraderVersion](FileBody,VersionNo,UploadTime,UploadUser,UpgraderName) VALUES (@FileBody,@VersionNo,GETDATE(),@UploadUser,@UpgraderName)";
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.Add("@FileBody", SqlDbType.Image).Value = fileInfo.FileBody;
                myCommand.Parameters.Add("@VersionNo", SqlDbType.VarChar).Value = fileInfo.VersionNo;
                myCommand.Parameters.Add("@UploadUser", SqlDbType.VarChar).Value = fileInfo.UploadUser;
                myCommand.Parameters.Add("@UpgraderName", SqlDbType.VarChar).Value = fileInfo.UpgraderName;
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                myConnection.Dispose();
                return fileInfo.FileBody.Length;
            }
            catch
            {
                UpgraderLog.AddLog("(UploadUpgrader)SQL连接或提交数据失败!");
                if (myConnection != null && myConnection.State != System.Data.ConnectionState.Closed)
                {
                    myConnection.Close();
                    myConnection.Dispose();
                }
                return 0;
            }
        }

        /// <summary>
        /// Picks the newest upload by UploadTime, skipping rows with null or empty VersionNo,
        /// the same row that GetServerUpgraderVersion reports.
        /// </summary>
        public DataTable DownloadUpgrader()
        {
            string sql = "SELECT TOP 1 * FROM dbo.sys_UpgraderVersion WHERE ISNULL(VersionNo,'')<>'' ORDER BY UploadTime DESC";//获取最新上传版本的数据
            return GetTable(sql, "sys_UpgraderVersion");
        }

        public DataTable DownloadFile(string fileName)
        {
            SqlConnection myConnection = null;
            try
            {
                // Several rows come back if the same file name was stored under more than one
                // version, and each row carries the full FileBody.
                string sql = "SELECT * FROM dbo.sys_PackageTable WHERE FileName=@FileName";
                myConnection = new SqlConnection(_SqlConnectionString);
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.Add("@FileName", SqlDbType.VarChar).Value = fileName ?? string.Empty;
                SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                DataTable myDataTable = new DataTable("sys_PackageTable");
                myAdapter.Fill(myDataTable);
                myConnection.Close();
                myConnection.Dispose();
                return myDataTable;
            }
            catch (Exception ex)
            {
                if (myConnection != null && myConnection.State != System.Data.ConnectionState.Closed)
                {
                    myConnection.Close();
                    myConnection.Dispose();
                }
                // Rethrows after closing, so callers see the database error rather than an empty
                // table.
                throw ex;
            }
        }
        #endregion

        public bool DeletePackage(string VersionNo)
        {
            SqlConnection myConnection = null;
            try
            {
                string sql = "DELETE sys_PackageTable WHERE VersionNo=@VersionNo";
                myConnection = new SqlConnection(_SqlConnectionString);
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                myCommand.Parameters.Add("@VersionNo", SqlDbType.VarChar).Value = VersionNo ?? string.Empty;
                myConnection.Open();
                int result = myCommand.ExecuteNonQuery();
                myConnection.Close();
                // A version with several files deletes them all but reports false: three matching
                // rows give result 3, and only exactly one row gives true.
                return result == 1 ? true : false;
            }
            catch
            {
                if (myConnection != null && myConnection.State != System.Data.ConnectionState.Closed)
                    myConnection.Close();
                return false;
            }
        }

        public int InsertPackage(string VersionNo,string FileVersion, string FileName, string FileType, decimal FileSize, byte[] FileBody, string remark)
        {
            int result = 0;
            // Unlike the other writers, nothing here catches exceptions, so open or insert errors
            // reach the caller directly.
            SqlConnection myConnection = new SqlConnection(_SqlConnectionString);
            string sql = @"INSERT INTO [sys_PackageTable] ([VersionNo] ,[FileVersion] ,[FileName] ,[FileType] ,[FileSize] ,[FileBody] ,[CreationTime],[Remark])
            VALUES (@VersionNo,@FileVersion,@FileName,@FileType ,@FileSize,@FileBody,@CreationTime,@Remark)";
            SqlCommand myCommand = new SqlCommand(sql, myConnection);
            // Text parameters here are NVarChar with size 50, while UploadPackageFile sends
            // unsized VarChar for the same columns.
            myCommand.Parameters.Add("@VersionNo", SqlDbType.NVarChar, 50).Value = VersionNo;
            myCommand.Parameters.Add("@FileVersion", SqlDbType.NVarChar, 50).Value = FileVersion;
            myCommand.Parameters.Add("@FileName", SqlDbType.NVarChar, 50).Value = FileName;
            myCommand.Parameters.Add("@FileType", SqlDbType.NVarChar, 50).Value = FileType;
            myCommand.Parameters.Add("@FileSize", SqlDbType.Decimal).Value = FileSize;
            myCommand.Parameters.Add("@FileBody", SqlDbType.Image).Value = FileBody;
            myCommand.Parameters.Add("@CreationTime", SqlDbType.DateTime).Value = DateTime.Now;
            myCommand.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = remark;
            myConnection.Open();
            // Returns the affected row count, 1 for a normal insert, not the byte count that
            // UploadPackageFile returns.
            result = myCommand.ExecuteNonQuery();
            myConnection.Close();
            return result;
        }

        /// <summary>
        /// The sql text runs as given, with no parameters; SqlDataAdapter.Fill opens the closed
        /// connection itself and closes it again when done.
        /// </summary>
        public DataTable GetTable(string sql, string tableName)
        {
            SqlConnection myConnection = null;
            try
            {
                myConnection = new SqlConnection(_SqlConnectionString);
                SqlCommand myCommand = new SqlCommand(sql, myConnection);
                SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                DataTable myDataTable = new DataTable(tableName);
                myAdapter.Fill(myDataTable);
                myConnection.Close();
                myConnection.Dispose();
                return myDataTable;
            }
            catch (Exception ex)
            {
                if (myConnection != null && myConnection.State != System.Data.ConnectionState.Closed)
                {
                    myConnection.Close();
                    myConnection.Dispose();
                }
                throw ex;
            }
        }
    }
}
