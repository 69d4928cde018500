/*
 * Turns an object into BinaryFormatter bytes compressed with Deflate, and back. The reading side
 * needs the same serializable types.
 */
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 升级包格式：对象二进制序列化后 Deflate 压缩
    /// </summary>
    public static class ZipTools
    {
        public static byte[] CompressionObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen is true, so disposing the DeflateStream flushes its last block while
                // ms stays usable for ToArray.
                using (DeflateStream zip = new DeflateStream(ms, CompressionMode.Compress, true))
                    new BinaryFormatter().Serialize(zip, obj);
                return ms.ToArray();
            }
        }

        public static object DecompressionObject(byte[] buf)
        {
            using (DeflateStream zip = new DeflateStream(new MemoryStream(buf), CompressionMode.Decompress))
                return new BinaryFormatter().Deserialize(zip);
        }
    }
}
