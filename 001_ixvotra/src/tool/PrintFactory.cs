using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace ixvotra.tool
{
    /// <summary>
    /// Cash drawer on the receipt printer's port.
    /// </summary>
    public class PrintFactory
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern SafeFileHandle CreateFile(string name, uint access, uint share, IntPtr security, uint creation, uint flags, IntPtr template);

        /// <summary>
        /// Sends the drawer kick (ESC p 0) to the port named (LPT1..3, COM..) or to a device file.
        /// A port that is missing or busy is skipped, so the till never waits on it.
        /// </summary>
        public static void openLPTMoneyBox(string port)
        {
            byte[] kick = new byte[] { 27, 112, 0, 60, 255 };
            try
            {
                FileStream fs;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && !port.Contains("\\"))
                {
                    // GENERIC_WRITE, OPEN_EXISTING
                    SafeFileHandle handle = CreateFile("\\\\.\\" + port, 0x40000000, 0, IntPtr.Zero, 3, 0, IntPtr.Zero);
                    if (handle.IsInvalid) return;
                    fs = new FileStream(handle, FileAccess.Write);
                }
                else
                {
                    fs = new FileStream(port, FileMode.Open, FileAccess.Write);
                }
                using (fs)
                {
                    fs.Write(kick, 0, kick.Length);
                    fs.Flush();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
