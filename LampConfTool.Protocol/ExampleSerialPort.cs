/*
 * Builds outgoing frames that start with address 0x01 and command 0x03. One overload packs a
 * register start and length; the other packs GB2312-encoded text. Both end with a two-byte
 * checksum taken over the whole buffer.
 */
using System;
using System.Text;
using dradevel.TrigonometricLibrary;
using LampConfTool.Util;

namespace LampConfTool.Protocol
{
    public class ExampleSerialPort
    {
        public const byte DevAddress = 0x01;

        public const byte CmdType = 0x03;

        public static byte[] GetMainTo485BusData(UInt16 registerStartAddress, UInt16 registerLength)
        {
            // Fixed layout: address, command, two register-start bytes, two length bytes, two
            // checksum bytes.
            const int lenTotal = 8;
            var data = new byte[lenTotal];
            var start = 0;

            data[start++] = DevAddress;
            data[start++] = CmdType;
            bytesTransformationFunction.Convert2ByteToByteArrayReverse(registerStartAddress, ref data, ref start);
            bytesTransformationFunction.Convert2ByteToByteArrayReverse(registerLength, ref data, ref start);
            // The checksum is taken while the last two bytes are still zero; start, passed by ref
            // through the writes above, now points at them.
            var FCS = VerificationUtil.CalcChecksum(data);
            bytesTransformationFunction.Convert2ByteToByteArrayReverse(FCS, ref data, ref start);
            return data;
        }

        public static byte[] GetMainTo485BusData(string content)
        {
            var msgData = Encoding.GetEncoding("GB2312").GetBytes(content);
            // The length counts encoded bytes, not characters: "AB" encodes to 2 bytes, giving a
            // 6-byte frame of address, command, two text bytes and two checksum bytes.
            var lenTotal = 4 + msgData.Length;
            var data = new byte[lenTotal];
            var start = 0;
            data[start++] = DevAddress;
            data[start++] = CmdType;
            System.Buffer.BlockCopy(msgData, 0, data, start, msgData.Length);
            start += msgData.Length;
            var FCS = VerificationUtil.CalcChecksum(data);
            bytesTransformationFunction.Convert2ByteToByteArrayReverse(FCS, ref data, ref start);
            return data;
        }
    }
}
