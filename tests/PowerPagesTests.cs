using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LampConfTool.Device;
using LampConfTool.Util;
using Xunit;

namespace LampConfTool.Tests
{
    /// <summary>
    /// The two power pages against the TCP stand-ins on 127.0.0.2 (ports 9003/9004 from App.config).
    /// </summary>
    public class PowerPagesTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Sets the active page code and a single loopback interface to send from; the last test's
        /// error message names that interface, 127.0.0.1.
        /// </summary>
        private static void Loopback(int activePage)
        {
            FMain.activePageIndex = activePage;
            FMain.networkInterfaceInfos = new List<NetworkInterfaceInfo> { new NetworkInterfaceInfo { Name = "lo", Address = "127.0.0.1" } };
        }

        private static Control Field(Form page, string name)
        {
            return (Control)page.GetType().GetField(name, Private).GetValue(page);
        }

        /// <summary>
        /// Invokes a private click handler on the test thread with a null sender and empty event
        /// arguments.
        /// </summary>
        private static void Click(Form page, string handler)
        {
            page.GetType().GetMethod(handler, Private).Invoke(page, new object[] { null, EventArgs.Empty });
        }

        private static byte[] Bytes(string hex)
        {
            return hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        /// <summary>A device on 127.0.0.2 that sends its reply in two segments, 200 ms apart.</summary>
        private static Task SplitReply(int port, string first, string rest)
        {
            // The listener is started before the task is returned, so the page's connect cannot
            // come before it.
            TcpListener listener = new TcpListener(IPAddress.Parse("127.0.0.2"), port);
            listener.Start();
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // Reads the request (an 8-byte frame for every command, as ProtocolTests
                    // shows) before replying; its content is not checked here.
                    stream.Read(new byte[8], 0, 8);
                    byte[] head = Bytes(first), tail = Bytes(rest);
                    stream.Write(head, 0, head.Length);
                    // The pause makes the two writes arrive as separate segments, so a single read
                    // on the page's side would see only the head; the asserts show the reply was
                    // still decoded whole.
                    Thread.Sleep(200);
                    stream.Write(tail, 0, tail.Length);
                }
                // Once stopped, nothing listens on the port, which the last Zennedor test relies
                // on for its send failure.
                listener.Stop();
            });
        }

        [Fact]
        public void ValdabexQueryDischargeAndEndDischarge()
        {
            Loopback(1008);
            var log = new List<string>();
            using (var standIn = new StandIn("valdabex_power.py", "9003"))
            using (var page = new FValdabexPowerManagePage(message => log.Add(message)))
            {
                Field(page, "ValdabexPowerManageClientIpTextBox").Text = "127.0.0.2";
                Func<string, string> label = name => Field(page, "ValdabexPowerManageReceive" + name + "Label").Text;

                Click(page, "ValdabexPowerManageSearchButton_Click");
                Assert.NotNull(standIn.WaitFor("query 01 04 75 33 00 11 9b 63"));
                Assert.Equal("--> 01", label("Addr"));
                // For a query reply the Method label shows the function code and the byte count,
                // 04 and 0x22.
                Assert.Equal("--> 04 22", label("Method"));
                Assert.Contains("供电状态[1] 维护放电状态[0] 1路电流[300] 1路状态[1]", label("MsgBody"));
                Assert.Contains("电池容量[100] 电池状态[1] 电池电压[2700]", label("MsgBody"));
                Assert.Equal("--> 97 F9", label("Ver"));

                Click(page, "ValdabexPowerManageDischargeButton_Click");
                Assert.NotNull(standIn.WaitFor("discharge 01 05 00 01 00 00 e9 07"));
                Assert.Equal(new[] { "--> 05 00", "--> 维护放电", "--> 23 50" }, new[] { label("Method"), label("MsgBody"), label("Ver") });

                Click(page, "ValdabexPowerManageSearchButton_Click");
                Assert.Contains("供电状态[2] 维护放电状态[1]", label("MsgBody"));
                Assert.Contains("电池容量[95] 电池状态[2]", label("MsgBody"));

                Click(page, "ValdabexPowerManageUnDischargeButton_Click");
                Assert.NotNull(standIn.WaitFor("end discharge 01 05 00 01 00 01 b8 c7"));
                Assert.Equal(new[] { "--> 05 01", "--> 结束维护放电" }, new[] { label("Method"), label("MsgBody") });
                Assert.DoesNotContain(log, l => l.Contains("异常"));
            }
        }

        /// <summary>
        /// Bit fields and 16-bit values of the query body; a short reply is logged, not thrown, and
        /// keeps the body label; another active page drops the reply unlogged; a reply in two
        /// segments is read whole.
        /// </summary>
        [Fact]
        public void ValdabexDecoderFieldsShortReplyAndInactivePage()
        {
            Loopback(1008);
            var log = new List<string>();
            using (var page = new FValdabexPowerManagePage(message => log.Add(message)))
            {
                Func<string, string> label = name => Field(page, "ValdabexPowerManageReceive" + name + "Label").Text;
                // The body is 0x22 = 34 bytes: E4 9E, FF FF, 01 2C, 26 zero bytes and 80 01; AA BB
                // follow as the Ver bytes.
                page.Process(1, Bytes("01 04 22 E4 9E FF FF 01 2C " + string.Join(" ", Enumerable.Repeat("00", 26)) + " 80 01 AA BB"));
                // The first eight fields are two-bit groups of the big-endian word 0xE49E taken
                // from its low end: 9E gives 2,3,1,2 and E4 gives 0,1,2,3; FF FF then reads 65535
                // and 01 2C reads 300.
                Assert.StartsWith("--> 1路电压[2] 2路电压[3] 3路电压[1] 4路电压[2] 5路电压[0] 6路电压[1] 供电状态[2] 维护放电状态[3] 1路电流[65535] 1路状态[300]", label("MsgBody"));
                // The last two body bytes, 80 01, read 0x8001 = 32769.
                Assert.EndsWith("电池电压状态[32769]", label("MsgBody"));
                Assert.Equal("--> AA BB", label("Ver"));
                string body = label("MsgBody");

                // Declares 0x22 body bytes but carries one: the address label is already updated,
                // the body label keeps its old text, and the log gets the raw line and then the
                // error.
                page.Process(1, Bytes("07 04 22 E4"));
                Assert.Equal("--> 07", label("Addr"));
                Assert.Equal(body, label("MsgBody"));
                Assert.Equal(Constant.LOG_TITLE_TCP_RECEIVE + "07 04 22 E4", log[log.Count - 2]);
                Assert.StartsWith(Constant.LOG_TITLE_TCP_RECEIVE_PROCESS + "处理消息异常", log.Last());

                // With the Zennedor code active the Valdabex page drops the reply: no label
                // changes and nothing is logged.
                FMain.activePageIndex = 1009;
                int logged = log.Count;
                page.Process(2, Bytes("09 05 00 00 00"));
                Assert.Equal("--> 07", label("Addr"));
                Assert.Equal(logged, log.Count);

                Loopback(1008);
                Field(page, "ValdabexPowerManageClientIpTextBox").Text = "127.0.0.2";
                // The same reply as above, split after E4 9E.
                Task device = SplitReply(9003, "01 04 22 E4 9E", "FF FF 01 2C " + string.Join(" ", Enumerable.Repeat("00", 26)) + " 80 01 AA BB");
                Click(page, "ValdabexPowerManageSearchButton_Click");
                // The device task ends only after both segments are written, so the labels are
                // compared after the whole reply went out.
                Assert.True(device.Wait(5000));
                Assert.Equal(new[] { "--> 01", body, "--> AA BB" }, new[] { label("Addr"), label("MsgBody"), label("Ver") });
            }
        }

        [Fact]
        public void ZennedorStatusOutputsBatteryDischargeAndEndDischarge()
        {
            Loopback(1009);
            var log = new List<string>();
            using (var standIn = new StandIn("zennedor_power.py", "9004"))
            using (var page = new FZennedorPowerManagePage(message => log.Add(message)))
            {
                Field(page, "ZennedorPowerManageClientIpTextBox").Text = "127.0.0.2";
                Func<string, string> label = name => Field(page, "ZennedorPowerManageReceive" + name + "Label").Text;
                Func<string, string, string> send = (handler, command) =>
                {
                    Click(page, "ZennedorPowerManage" + handler + "Button_Click");
                    Assert.NotNull(standIn.WaitFor(command));
                    return label("Content");
                };

                Assert.Equal("--> 电源状态1[1] 电源状态2[0]", send("CollectPowerStatus", "power status 01 04 75 36 00 01 56 a6"));
                // For Zennedor replies Fix shows the function code and Method the length byte,
                // here 04 and 02.
                Assert.Equal(new[] { "--> 01", "--> 04", "--> 02", "--> 78 F0" }, new[] { label("Addr"), label("Fix"), label("Method"), label("Ver") });
                Assert.Equal("--> 输出状态1[2] 输出状态2[2] 输出状态3[1] 输出状态4[2] 输出电流1[30] 输出电流2[12] 输出电流3[0] 输出电流4[5]",
                    send("CollectPowerOut", "outputs 01 04 75 44 00 04 7e ac"));
                Assert.Equal("--> 电源状态1[1] 电池状态[1]", send("CollectBatteryStatus", "battery 01 04 75 3c 00 01 ce a7"));

                // The write echo (01 05 00 01 ...) reads as length 0: empty content, check bytes 01 00.
                Assert.Equal("--> ", send("Discharge", "discharge 01 05 00 01 00 ff d9 37"));
                Assert.Equal(new[] { "--> 05", "--> 00", "--> 01 00" }, new[] { label("Fix"), label("Method"), label("Ver") });
                Assert.Equal("--> 电源状态1[2] 电源状态2[1]", send("CollectPowerStatus", "power status"));
                Assert.Equal("--> 电源状态1[2] 电池状态[2]", send("CollectBatteryStatus", "battery"));
                send("UnDischarge", "end discharge 01 05 00 01 00 00 e9 07");
                Assert.Equal("--> 电源状态1[1] 电源状态2[0]", send("CollectPowerStatus", "power status"));
                Assert.DoesNotContain(log, l => l.Contains("异常"));
            }
        }

        /// <summary>
        /// Length byte and 2-bit masks, a 2-byte content for an outputs reply, a reply shorter than
        /// its length, an inactive page, a reply in two segments, and no device listening (logged
        /// by the click handler).
        /// </summary>
        [Fact]
        public void ZennedorDecoderRulesAndErrors()
        {
            Loopback(1009);
            var log = new List<string>();
            using (var page = new FZennedorPowerManagePage(message => log.Add(message)))
            {
                Func<string, string> label = name => Field(page, "ZennedorPowerManageReceive" + name + "Label").Text;
                // Length 02, content 00 FB, check bytes 11 22: FB = 1111 1011 gives 3 from its
                // lowest two bits and 2 from the next two.
                page.Process(1, Bytes("01 04 02 00 FB 11 22"));
                Assert.Equal("--> 电源状态1[3] 电源状态2[2]", label("Content"));
                // Length 08 and four words FF01, 7F02, C0FF, 3F00: each state is the top two bits
                // of the high byte (3,1,3,0) and each current is the low byte (1,2,255,0); 33 44
                // are the check bytes.
                page.Process(2, Bytes("01 04 08 FF 01 7F 02 C0 FF 3F 00 33 44 00 00 00 00"));
                Assert.Equal("--> 输出状态1[3] 输出状态2[1] 输出状态3[3] 输出状态4[0] 输出电流1[1] 输出电流2[2] 输出电流3[255] 输出电流4[0]", label("Content"));
                string outputs = label("Content");

                // Claims eight content bytes but carries four: the address is updated, the content
                // and check labels keep their text, and the error is logged.
                page.Process(2, Bytes("02 04 08 80 1E 00 00"));
                Assert.Equal(new[] { "--> 02", outputs, "--> 33 44" }, new[] { label("Addr"), label("Content"), label("Ver") });
                Assert.StartsWith(Constant.LOG_TITLE_TCP_RECEIVE_PROCESS + "处理消息异常", log.Last());
                // With handler 2 a two-byte content shows no fields, while its check bytes still
                // show.
                page.Process(2, Bytes("02 04 02 00 01 11 22"));
                Assert.Equal(new[] { "--> ", "--> 11 22" }, new[] { label("Content"), label("Ver") });

                FMain.activePageIndex = 1008;
                int logged = log.Count;
                page.Process(1, Bytes("03 04 02 00 01 00 00"));
                Assert.Equal("--> 02", label("Addr"));
                Assert.Equal(logged, log.Count);

                Field(page, "ZennedorPowerManageClientIpTextBox").Text = "127.0.0.2";
                FMain.activePageIndex = 1009;
                Task device = SplitReply(9004, "01 04 08", "FF 01 7F 02 C0 FF 3F 00 33 44");
                Click(page, "ZennedorPowerManageCollectPowerOutButton_Click");
                Assert.True(device.Wait(5000));
                Assert.Equal(new[] { outputs, "--> 33 44" }, new[] { label("Content"), label("Ver") });
                // SplitReply has stopped its listener, so this send fails; the handler logs the
                // exception, and its first line is compared with any trailing carriage return
                // removed.
                Click(page, "ZennedorPowerManageCollectPowerStatusButton_Click");
                Assert.Equal(Constant.LOG_TITLE_TCP_SEND + "异常，System.Exception: " + Constant.LOG_TITLE_CMD_SEND + "网卡 [127.0.0.1] 发送 [电源命令] 异常",
                    log.Last().Split('\n')[0].TrimEnd('\r'));
            }
        }
    }
}
