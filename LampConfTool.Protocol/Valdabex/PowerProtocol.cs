/*
 * Builds 8-byte frames for power address 0x01: the address, five bytes chosen by method code, then
 * a CRC-16 with 0xA001 and 0xFFFF. For example, the collect method gives 01 04 75 33 00 11 and
 * then the CRC.
 */
using LampConfTool.Util;

namespace LampConfTool.Protocol.Valdabex
{
    public class PowerProtocol
    {
        private const byte PowerAddr = 0x01;

        private readonly byte[] MethodCollect = new byte[] { 0x04, 0x75, 0x33, 0x00, 0x11 };
        private readonly byte[] MethodDischarge = new byte[] { 0x05, 0x00, 0x01, 0x00, 0x00 };
        private readonly byte[] MethodUnDischarge = new byte[] { 0x05, 0x00, 0x01, 0x00, 0x01 };

        public byte[] CreateMsg(int method)
        {
            var msg = new byte[8];
            var index = 0;
            msg[index] = PowerAddr; index++;

            // An unmatched method code leaves these five bytes zero, so the frame is the address,
            // five zeros and the CRC.
            byte[] msgMethod = new byte[5];
            if (method == (int)Method.MethodCollectDataFromPower)
            {
                msgMethod = MethodCollect;
            }
            else if (method == (int)Method.MethodPowerOutDischarge)
            {
                msgMethod = MethodDischarge;
            }
            else if (method == (int)Method.MethodPowerOutUnDischarge)
            {
                msgMethod = MethodUnDischarge;
            }
            System.Buffer.BlockCopy(msgMethod, 0, msg, index, 5);
            index = index + 5;

            // CRC16
            var msgCrc = VerificationUtil.CalcCRC16(msg, 0xA001, 0xFFFF);
            // The CRC is computed over the full buffer while its last two bytes are still zero,
            // then copied into them.
            System.Buffer.BlockCopy(msgCrc, 0, msg, index, 2);
            return msg;
        }
    }
}
