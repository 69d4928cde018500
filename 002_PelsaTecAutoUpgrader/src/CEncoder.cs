/*
 * Converts a string to Base64 of its UTF-8 bytes and back, and turns null or empty input into an
 * empty string in both directions.
 */
using System;
using System.Text;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// 配置文件中数据库密码的编码：UTF-8 的 Base64 (原算法不详，Windows 上写的 ini 密码需重新填写)
    /// </summary>
    public static class CEncoder
    {
        public static string Encode(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
        }

        public static string Decode(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            // Throws FormatException when s is not valid Base64.
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }
    }
}
