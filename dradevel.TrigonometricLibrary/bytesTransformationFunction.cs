using System;
using System.Text;

namespace dradevel.TrigonometricLibrary
{
    /// <summary>
    /// Byte conversions for the bus frames: 16-bit values are written high byte first.
    /// </summary>
    public class bytesTransformationFunction
    {
        /// <summary>
        /// Writes value into data at start, high byte then low byte, and moves start on by 2.
        /// </summary>
        public static void Convert2ByteToByteArrayReverse(UInt16 value, ref byte[] data, ref int start)
        {
            data[start++] = (byte)(value >> 8);
            data[start++] = (byte)(value & 0xFF);
        }

        public static void Convert2ByteToByteArrayReverse(Int16 value, ref byte[] data, ref int start)
        {
            Convert2ByteToByteArrayReverse(unchecked((UInt16)value), ref data, ref start);
        }

        /// <summary>
        /// Bytes as hex text, two digits each, separated by spaces.
        /// </summary>
        public static string BytesToHexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                if (sb.Length > 0)
                {
                    sb.Append(' ');
                }
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
