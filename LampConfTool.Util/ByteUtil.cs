/*
 * Converts between bytes and space-separated uppercase hex text, using UTF-8 in both directions;
 * ConvertStringToHexString builds on ConvertBytesToString.
 */
using System;
using System.Linq;
using System.Text;

namespace LampConfTool.Util
{
    /// <summary>
    /// 字节工具；
    /// </summary>
    public static class ByteUtil
    {
        /// <summary>
        /// 字节转十六进制文本，如 "01 04 02"；
        /// </summary>
        public static string ConvertBytesToString(byte[] bytes, int start, int length, string separator)
        {
            // Skip and Take stop at the array end, so a range that runs past it yields fewer bytes
            // instead of throwing; {0x01, 0x0A} with separator " " gives "01 0A".
            return string.Join(separator, bytes.Skip(start).Take(length).Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// 文本（UTF-8）转十六进制文本；
        /// </summary>
        public static string ConvertStringToHexString(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            return ConvertBytesToString(bytes, 0, bytes.Length, " ");
        }

        /// <summary>
        /// 十六进制文本转回文本（UTF-8），分隔的空白被忽略；
        /// </summary>
        public static string ConvertHexStringToString(string hexString)
        {
            string hex = new string(hexString.Where(c => !char.IsWhiteSpace(c)).ToArray());
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // An odd trailing digit is dropped by the integer division above, and a pair that
                // is not hex makes Convert.ToByte throw.
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
