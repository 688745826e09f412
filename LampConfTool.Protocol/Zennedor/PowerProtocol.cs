/*
 * Builds 8-byte power frames: address 0x01, a function byte, a two-byte register, a two-byte count
 * or value, then a CRC-16 with 0xA001 and 0xFFFF. Reads use function 0x04, with register and count
 * picked by method code. The shutdown and discharge methods use 0x05 on register 00 01, with value
 * 00 00 or 00 FF.
 */
using LampConfTool.Util;

namespace LampConfTool.Protocol.Zennedor
{
    public class PowerProtocol
    {
        private const byte PowerAddr = 0x01;
        private const byte CollectDataFirstByte = 0x04;
        private const byte ControlDataFirstByte = 0x05;


        byte[] PowerStatusRegister = new byte[] { 0x75, 0x36 };
        byte[] PowerOutRegister = new byte[] { 0x75, 0x44 };
        byte[] BatteryStatusRegister = new byte[] { 0x75, 0x3C };

        byte[] ControlRegister = new byte[] { 0x00, 0x01 };


        byte[] PowerStatusCount = new byte[] { 0x00, 0x01 };
        byte[] PowerOutCount = new byte[] { 0x00, 0x04 };
        byte[] BatteryStatusCount = new byte[] { 0x00, 0x01 };

        byte[] ShutdownValue = new byte[] { 0x00, 0x00 };
        byte[] DischargeValue = new byte[] { 0x00, 0xff };

        public byte[] CreateMsg(int method)
        {
            var msg = new byte[8];
            var index = 0;
            // 地址
            msg[index] = PowerAddr; index++;
            // 数据 短时读取为0x04，关机设置控制模式为0x05
            byte msgFunction = CollectDataFirstByte;
            // Only the two control methods switch to 0x05; every other code, known or not, gets
            // the read byte 0x04.
            if (method == (int)Method.PowerOutShutdownCtrl || method == (int)Method.PowerOutMissionDischarge)
            {
                msgFunction = ControlDataFirstByte;
            }
            msg[index] = msgFunction; index++;

            // 方法
            var msgRegister = PowerStatusRegister;
            // Any method not matched here keeps register 75 36 and count 00 01, so an unknown code
            // gives 01 04 75 36 00 01 plus the CRC.
            if (method == (int)Method.PowerOutMissionAll)
            {
                msgRegister = PowerOutRegister;
            }
            else if (method == (int)Method.PowerOutMissionBattery)
            {
                msgRegister = BatteryStatusRegister;
            }
            else if (method == (int)Method.PowerOutShutdownCtrl || method == (int)Method.PowerOutMissionDischarge)
            {
                msgRegister = ControlRegister;
            }
            System.Buffer.BlockCopy(msgRegister, 0, msg, index, 2);
            index += 2;

            var msgValue = PowerStatusCount;
            // PowerOutMissionAll reads four registers, giving 01 04 75 44 00 04;
            // PowerOutMissionDischarge gives 01 05 00 01 00 FF.
            if (method == (int)Method.PowerOutMissionAll)
            {
                msgValue = PowerOutCount;
            }
            else if (method == (int)Method.PowerOutMissionBattery)
            {
                msgValue = BatteryStatusCount;
            }
            else if (method == (int)Method.PowerOutShutdownCtrl)
            {
                msgValue = ShutdownValue;
            }
            else if (method == (int)Method.PowerOutMissionDischarge)
            {
                msgValue = DischargeValue;
            }
            System.Buffer.BlockCopy(msgValue, 0, msg, index, 2);
            index += 2;

            // The CRC covers the buffer while its last two bytes are still zero, and is then
            // written into those two bytes.
            var msgCrc = VerificationUtil.CalcCRC16(msg, 0xA001, 0xFFFF);
            System.Buffer.BlockCopy(msgCrc, 0, msg, index, 2);
            return msg;
        }
    }
}
