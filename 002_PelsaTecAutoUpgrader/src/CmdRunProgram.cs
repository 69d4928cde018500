/*
 * Captures a program file's bytes when constructed and, on Execute, writes them into the startup
 * folder under a fresh name and launches that copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace PelsaTec.AutoUpgrader
{
    [Serializable] 
    public class CmdRunProgram : PackageFileItem, IMyCommand
    {
        public CmdRunProgram(string programFile)
        {
            SetBody(programFile);
            FileName = Path.GetFileName(programFile);
            CreateDate = DateTime.Now;
        }

        private void SetBody(string programFile)
        {
            using (FileStream fs = File.OpenRead(programFile))
            {
                // The whole file is buffered and FileSize is set to the buffer length, keeping the
                // two fields in step.
                byte[] bs = new byte[fs.Length];
                fs.Read(bs, 0, (int)fs.Length);
                FileBody = bs;
                FileSize = bs.Length;
            }
        }
        public bool Execute()
        {
            try
            {
                // The name is "tmp_exe_" plus the GUID's 32 hex digits and the original extension,
                // so "setup.exe" becomes "tmp_exe_<32 hex>.exe" and starts by its file type.
                string tmpFileName = "tmp_exe_" 
                    + Guid.NewGuid().ToString().Replace("-","")
                    + Path.GetExtension(FileName);
                string tmpFile = Path.Combine(Application.StartupPath, tmpFileName);
                File.WriteAllBytes(tmpFile, FileBody);
                UpgraderLog.AddLog("正在运行程序:" + tmpFile);
                // Process.Start does not wait, so true means the program was launched, not that it
                // finished.
                Process.Start(tmpFile);
                return true;
            }catch
            {
                return false;
            }
        }
    }
}
