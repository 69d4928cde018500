/*
 * Declares managed copies of Windows SetupAPI and HID structures so they can be passed to native
 * calls through P/Invoke. None carries a StructLayout attribute, so each uses the C# default
 * sequential layout for structs, and field order and sizes must match the native definitions
 * exactly. Fixed-length arrays are marked ByValArray so they marshal inline at the stated size
 * rather than as pointers.
 */
using System.Runtime.InteropServices;

namespace ixvotra.tool
{
    
    /// <summary>
    /// Native code checks cbSize, so the caller sets it to this struct's marshaled size before
    /// passing it in.
    /// </summary>
    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public GUID ClassGuid;
        public int DevInst;
        public System.IntPtr Reserved;
    }
    /// <summary>
    /// cbSize must likewise hold this struct's size before a call fills the remaining fields.
    /// </summary>
    public struct SP_INTERFACE_DEVICE_DATA
    {
        public int cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public System.IntPtr Reserved;
    }
    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {

        /// <summary>
        /// Set before the call that fills DevicePath; the path comes back as raw bytes that the
        /// caller turns into text.
        /// </summary>
        public int cbSize;

        // Use this instead of a variable length field.
        // DevicePath is a variable length, null-terminated string but Visual C# doesn't support marshaling a variable length array.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] DevicePath;
    }
    /// <summary>
    /// Lays out arrays of 4, 2, 2 and 8 bytes inline in that order, so the struct spans the 16
    /// bytes of a native GUID.
    /// </summary>
    public struct GUID
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }
    /// <summary>
    /// Size is set to this struct's marshaled size before the query; the three ushorts then receive
    /// the device's vendor, product and version numbers.
    /// </summary>
    public struct HIDD_ATTRIBUTES
    {
        public int Size;
        public ushort VendorID;
        public ushort ProductID;
        public ushort VersionNumber;
    }
    /// <summary>
    /// Every field is 16 bits to match the native layout; InputReportByteLength and
    /// OutputReportByteLength give the buffer sizes for report reads and writes.
    /// </summary>
    public struct HIDP_CAPS
    {
        public short Usage;
        public short UsagePage;
        public short InputReportByteLength;
        public short OutputReportByteLength;
        public short FeatureReportByteLength;

        /// <summary>
        /// Must stay 17 shorts so the counts after it sit at their native offsets.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public short[] Reserved;
        public short NumberLinkCollectionNodes;
        public short NumberInputButtonCaps;
        public short NumberInputValueCaps;
        public short NumberInputDataIndices;
        public short NumberOutputButtonCaps;
        public short NumberOutputValueCaps;
        public short NumberOutputDataIndices;
        public short NumberFeatureButtonCaps;
        public short NumberFeatureValueCaps;
        public short NumberFeatureDataIndices;
    }
}
