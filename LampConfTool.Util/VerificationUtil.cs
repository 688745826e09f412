/*
 * Computes two checksums over a whole byte array: a 16-bit additive sum and a bitwise, reflected
 * CRC-16 with a caller-chosen polynomial and initial value.
 */
using System;

namespace LampConfTool.Util
{
    /// <summary>
    /// 校验工具；
    /// </summary>
    public static class VerificationUtil
    {
        /// <summary>
        /// 累加和校验：全部字节相加，取低16位；
        /// </summary>
        public static UInt16 CalcChecksum(byte[] data)
        {
            int sum = 0;
            foreach (byte b in data)
            {
                sum += b;
            }
            // Only the low 16 bits are kept: 300 bytes of 0xFF sum to 76500 = 0x12AD4, giving
            // 0x2AD4.
            return (UInt16)(sum & 0xFFFF);
        }

        /// <summary>
        /// CRC16校验（反射多项式，如Modbus为0xA001、初值0xFFFF），计算全部字节，结果低字节在前；
        /// </summary>
        public static byte[] CalcCRC16(byte[] data, int poly, int init)
        {
            int crc = init;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ poly : crc >> 1;
                }
            }
            // The low byte comes first, so a final CRC of 0x1234 yields {0x34, 0x12}.
            return new byte[] { (byte)(crc & 0xFF), (byte)((crc >> 8) & 0xFF) };
        }
    }
}
