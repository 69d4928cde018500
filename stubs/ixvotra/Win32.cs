// Stand-in for Windows' USB plug notices (user32 RegisterDeviceNotification): accepts the registration and sends no notice.
using System;
using System.Runtime.InteropServices;

namespace ixvotra.data
{
    public class Win32
    {
        public static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DEV_BROADCAST_DEVICEINTERFACE1
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string dbcc_name;
        }

        /// <summary>
        /// Ignores its arguments and returns handle 1. User32's function can fail with null and
        /// later posts WM_DEVICECHANGE notices.
        /// </summary>
        public static IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, int flags)
        {
            return new IntPtr(1);
        }

        public static int GetLastError()
        {
            return 0;
        }
    }
}
