/*
 * Appends timestamped lines to version_log.txt in the program's startup folder. Once the file
 * grows past 10000 bytes, it is emptied and logging starts again. Any error while writing is
 * caught and ignored after the stream is closed.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.IO;

namespace PelsaTec.AutoUpgrader
{
    public class UpgraderLog
    {
        private const string LOG_FILE = @"\" + "version_log" + ".txt";
        public static void AddLog(string log)
        {
            // The timestamp is joined straight to the message with no separator between them.
            log = "时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + log;
            FileStream fs = null;
            try
            {
                string logFile = Application.StartupPath + LOG_FILE;
                FileMgr.SetFileAttributeNormal(logFile);
                fs = File.Open(logFile, FileMode.OpenOrCreate);
                // A log longer than 10000 bytes is reopened with FileMode.Create, which truncates
                // it, so a 10001-byte file is emptied and this entry becomes its first line.
                if (fs.Length > 10000)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = File.Open(logFile, FileMode.Create);
                }
                // A line break is added only when the file already has content, so the file never
                // begins with an empty line.
                if (fs.Length > 0)
                    log = "\r\n" + log;
                byte[] buf = Encoding.UTF8.GetBytes(log);
                fs.Seek(0, SeekOrigin.End);
                fs.Write(buf, 0, buf.Length);
                fs.Flush();
                fs.Close();
                fs.Dispose();
            }
            catch
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }
    }
}
