using System;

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
    }
}
