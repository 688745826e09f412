using LampConfTool.Protocol;
using Xunit;

namespace LampConfTool.Tests
{
    // Expected CRC bytes are CRC-16/Modbus over all 8 bytes (last two still zero), low byte first,
    // worked out apart from the project's code.
    public class ProtocolTests
    {
        private static string Hex(byte[] b)
        {
            return System.BitConverter.ToString(b).Replace("-", " ");
        }

        [Theory]
        [InlineData(1, "01 04 75 33 00 11 9B 63")]
        [InlineData(2, "01 05 00 01 00 00 E9 07")]
        [InlineData(3, "01 05 00 01 00 01 B8 C7")]
        public void ValdabexFrames(int method, string frame)
        {
            Assert.Equal(frame, Hex(new Protocol.Valdabex.PowerProtocol().CreateMsg(method)));
        }

        [Theory]
        [InlineData(1, "01 04 75 36 00 01 56 A6")]
        [InlineData(2, "01 04 75 44 00 04 7E AC")]
        [InlineData(3, "01 04 75 3C 00 01 CE A7")]
        [InlineData(4, "01 05 00 01 00 FF D9 37")]
        [InlineData(5, "01 05 00 01 00 00 E9 07")]
        public void ZennedorFrames(int method, string frame)
        {
            Assert.Equal(frame, Hex(new Protocol.Zennedor.PowerProtocol().CreateMsg(method)));
        }

        [Fact]
        public void SerialRegisterReadFrame()
        {
            // Checksum: 16-bit sum 01+03+10+02 = 0x0016, high byte first.
            Assert.Equal("01 03 00 10 00 02 00 16", Hex(ExampleSerialPort.GetMainTo485BusData(0x0010, 0x0002)));
        }

        [Fact]
        public void SerialTextFrameInGb2312()
        {
            // "中" is D6 D0 in GB2312; 01+03+41+42+D6+D0 = 0x022D.
            Assert.Equal("01 03 41 42 D6 D0 02 2D", Hex(ExampleSerialPort.GetMainTo485BusData("AB中")));
        }
    }
}
