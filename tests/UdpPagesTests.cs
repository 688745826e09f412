using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LampConfTool.Config;
using LampConfTool.Protocol.Prisavex;
using LampConfTool.Service;
using LampConfTool.Util;
using Xunit;

namespace LampConfTool.Tests
{
    /// <summary>
    /// FMain (its messages pumped while a test waits), the UDP device stand-in, and the one listen
    /// (127.0.0.1:ListenLampLocalPort, bound once per process) started from the device page.
    /// </summary>
    public sealed class UdpPagesFixture : IDisposable
    {
        internal readonly StandIn Devices = new StandIn("udp_devices.py");
        /// <summary>
        /// The same port is chosen in the combo, expected in the listen log line, and chosen again
        /// by the device test to get "Listen already started.".
        /// </summary>
        public readonly string LampPort = ConfigurationManager.AppSettings["ListenLampLocalPort"];
        public FMain Main;

        public UdpPagesFixture()
        {
            Main = ProgramDirectory.NewFMain();
            Main.Show();
            Find<ComboBox>("NetworkInterfaceInfoComboBox").SelectedValue = "127.0.0.1";
            Find<ComboBox>("UdpLocalPortComboBox").SelectedValue = LampPort;
            Find<Button>("UdpListenStartButton").PerformClick();
            // This check runs in the fixture constructor, so a failed listen fails every test in
            // the class.
            Assert.Contains("Listen [127.0.0.1:" + LampPort + "] started.", Log);
        }

        /// <summary>
        /// Find with true searches nested controls; Single throws unless exactly one control has
        /// the name.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Main.Controls.Find(name, true).Single();

        /// <summary>
        /// Looks only at Main's direct children and expects exactly one TextBox there.
        /// </summary>
        public TextBox LogBox => Main.Controls.OfType<TextBox>().Single();

        public string Log => LogBox.Text;

        /// <summary>Shows the tab, clears the log, leaves the one card 127.0.0.1.</summary>
        public void Open(int tab)
        {
            Main.Controls.OfType<TabControl>().Single().SelectedIndex = tab;
            // Tab 0 gives 1001, tab 1 gives 1002 and tab 2 gives 1003; UdpServiceTests sets 1002
            // and 1003 directly to switch the broadcast page between active and inactive.
            FMain.activePageIndex = 1001 + tab;
            LogBox.Clear();
            // One loopback entry means one search goes out; the broadcast test adds a second copy
            // of it to get two answers.
            FMain.networkInterfaceInfos = new List<NetworkInterfaceInfo> { new NetworkInterfaceInfo { Name = "lo", Address = "127.0.0.1" } };
        }

        public void Set(string name, string text) => Find<Control>(name).Text = text;

        public void Click(string name) => Find<Button>(name).PerformClick();

        public string Text(string name) => Find<Control>(name).Text;

        public int Rows(string grid) => Find<DataGridView>(grid).Rows.Count;

        /// <summary>Picks row 0 of the grid as a click on it does.</summary>
        public void ClickRow(string grid)
        {
            Find<Sunny.UI.UIDataGridView>(grid).SelectedIndex = 0;
            // The handler lives on the page form that holds the grid, not on FMain, so FindForm
            // supplies the object to invoke it on.
            Call(Find<Control>(grid).FindForm(), grid + "_CellClick", new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>
        /// Finds private instance handlers by name and passes the page as sender with
        /// EventArgs.Empty when no args are given; a misspelt name makes GetMethod return null and
        /// Invoke then throws.
        /// </summary>
        public static void Call(object page, string handler, EventArgs e = null) =>
            page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page, e ?? EventArgs.Empty });

        /// <summary>
        /// Reads row 0 by column name; an empty cell gives null instead of throwing.
        /// </summary>
        public string Cell(string grid, string column) => Find<DataGridView>(grid).Rows[0].Cells[column].Value?.ToString();

        public void WaitUntil(Func<bool> done)
        {
            // At most 100 rounds of 50 ms, about five seconds, pumping messages so replies reach
            // the grid and log.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // The condition is checked once more here, so a timeout fails the test.
            Assert.True(done());
        }

        public void Dispose()
        {
            Main.Close();
            // The UDP client's receive loop, blocked in Receive, would keep the test domain from
            // unloading: end it and close its socket.
            object udp = typeof(PrisavexBroadcastUdpClientSingleton).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ((CancellationTokenSource)udp.GetType().GetField("_cancellationTokenSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(udp)).Cancel();
            ((System.Net.Sockets.UdpClient)udp.GetType().GetField("_udpClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(udp)).Close();
            Devices.Dispose();
        }
    }

    public class UdpPagesTests : IClassFixture<UdpPagesFixture>
    {
        private readonly UdpPagesFixture fx;

        public UdpPagesTests(UdpPagesFixture fixture)
        {
            fx = fixture;
        }

        /// <summary>Device page (after the fixture's listen): no port, a power port, the lamp port.</summary>
        [Fact]
        public void DevicePageStartsListenOnChosenCardAndPort()
        {
            fx.Open(0);
            ComboBox port = fx.Find<ComboBox>("UdpLocalPortComboBox");
            // Index 0 is expected to give "Please select listen port.", so no port counts as
            // chosen.
            port.SelectedIndex = 0;
            fx.Click("UdpListenStartButton");
            port.SelectedValue = ConfigurationManager.AppSettings["ListenZennedorPowerLocalPort"];
            fx.Click("UdpListenStartButton");
            // The fixture already listens on this port, so the last click must report "Listen
            // already started.".
            port.SelectedValue = fx.LampPort;
            fx.Click("UdpListenStartButton");
            // Each log line is split off on NewLine with blank lines removed, and its first 20
            // characters are dropped before comparing messages.
            Assert.Equal(new[] { "Please select listen port.", "Open successful.", "Listen already started." },
                fx.Log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Substring(20)));
        }

        /// <summary>
        /// Broadcast page: search, pick, save network, SIP, server with MQTT, send a scene; a search
        /// on two cards gets two answers, the second updating the row by MAC.
        /// </summary>
        [Fact]
        public void BroadcastPageSearchesPicksAndSavesEachForm()
        {
            const string grid = "BroadcastDataGridView";
            fx.Open(1);
            fx.Click("SearchButton");
            Assert.NotNull(fx.Devices.WaitFor("broadcast 2001"));
            fx.WaitUntil(() => fx.Rows(grid) == 1);

            fx.ClickRow(grid);
            Assert.Equal(new object[] { "static", "127.0.0.2", "8001", "8080" }, new object[] { fx.Find<ComboBox>("ClientProtocolComboBox").SelectedValue,
                fx.Text("ClientIpTextBox"), fx.Text("SipAccountTextBox"), fx.Text("ApiServerPortTextBox") });
            fx.Set("ClientGatewayTextBox", "127.0.0.9");
            fx.Click("NetConfigSaveButton");
            fx.Set("SipAccountTextBox", "8002");
            fx.Set("SipPasswordTextBox", "sip-pw");
            fx.Click("ServerConfigSaveButton");
            fx.Set("broadcast_server_ip", "127.0.0.3");
            fx.Set("mqtt_server_ip", "127.0.0.4");
            fx.Set("mqtt_server_port", "1883");
            fx.Click("BroadcastServerSaveButton");
            fx.Set("LinkageSceneTextBox", "7");
            fx.Click("SendLinkageSceneButton");
            Assert.Contains("\"client_gateway\": \"127.0.0.9\"", fx.Devices.WaitFor("broadcast 2002"));
            Assert.Contains("\"sip_password\": \"sip-pw\"", fx.Devices.WaitFor("broadcast 2107"));
            string server = fx.Devices.WaitFor("broadcast 4014");
            Assert.Contains("\"api_server_ip\": \"127.0.0.3\", \"api_server_port\": 9000", server);
            // MQTT address and port from separate boxes must arrive joined as "ip:port".
            Assert.Contains("\"mqtt_server\": \"127.0.0.4:1883\"", server);
            Assert.Contains("{\"scene\": \"7\"}", fx.Devices.WaitFor("broadcast 4001"));

            fx.Open(1);
            // A second copy of the loopback card sends the search twice, so two replies come back.
            FMain.networkInterfaceInfos.Add(FMain.networkInterfaceInfos[0]);
            fx.Click("SearchButton");
            // Splitting on the phrase gives 3 pieces once it occurs twice, that is, once both
            // replies are handled.
            fx.WaitUntil(() => fx.Log.Split(new[] { "Handle [Search device]" }, StringSplitOptions.None).Length == 3);
            Assert.Equal(1, fx.Rows(grid));
            // The expected cells are the gateway, SIP account and server IP saved earlier in this
            // test.
            Assert.Equal(new[] { "127.0.0.9", "8002", "127.0.0.3" },
                new[] { fx.Cell(grid, "Gateway"), fx.Cell(grid, "SIP Account"), fx.Cell(grid, "Server IP") });
        }

        /// <summary>Lamp page: search, pick, save network with WiFi and server; the next answer updates the row.</summary>
        [Fact]
        public void LampPageSearchesPicksAndSavesNetworkAndServer()
        {
            const string grid = "LampDataGridView";
            fx.Open(2);
            fx.Click("LampSearchButton");
            fx.WaitUntil(() => fx.Rows(grid) == 1);
            fx.ClickRow(grid);
            Assert.Equal(new[] { "mine-ap", "8081" }, new[] { fx.Text("LampWifiNameTextBox"), fx.Text("LampApiServerPortTextBox") });
            fx.Set("LampWifiNameTextBox", "shaft-2");
            fx.Set("LampClientGatewayTextBox", "127.0.0.8");
            fx.Click("LampNetConfigSaveButton");
            fx.Set("LampSipAccountTextBox", "9005");
            fx.Set("LampApiServerIpTextBox", "127.0.0.6");
            fx.Click("LampServerConfigSaveButton");
            // The network save must carry the picked row's MAC together with the new WiFi name.
            Assert.Contains("\"mac\": \"02:00:00:00:00:02\", \"wifi_name\": \"shaft-2\"", fx.Devices.WaitFor("lamp 2002"));
            // The server save keeps the port 8081 the box showed after the pick, next to the new
            // IP.
            Assert.Contains("\"api_server_ip\": \"127.0.0.6\", \"api_server_port\": 8081", fx.Devices.WaitFor("lamp 2003"));

            fx.Click("LampSearchButton");
            // Polls until the search answer shows the SIP account saved above; the column names
            // are used exactly as the grid names them.
            fx.WaitUntil(() => fx.Cell(grid, "SIP账号") == "9005");
            // Still one row after the new answer.
            Assert.Equal(new object[] { "shaft-2", "127.0.0.8", 1 }, new object[] { fx.Cell(grid, "Wifi名称"), fx.Cell(grid, "网关"), fx.Rows(grid) });
        }
    }

    public class UdpServiceTests
    {
        /// <summary>
        /// The lamp case is made from this string by Replace: swapping "broadcast" also changes
        /// client_type to lamp, and renaming client_protocol to wifi_name makes "dhcp" the WiFi
        /// name.
        /// </summary>
        private const string BroadcastReply = "{\"cmd\":2001,\"from\":\"8001\",\"mac\":\"02:01\",\"ts\":1,\"data\":{\"client_type\":\"broadcast\"," +
            "\"client_protocol\":\"dhcp\",\"client_ip\":\"127.0.0.2\",\"api_server_port\":8080}}";

        /// <summary>Search replies: parsed by type (the lamp parser returns null for others); no data throws.</summary>
        [Fact]
        public void SearchRepliesParseByTypeAndNeedData()
        {
            var broadcast = new BroadcastCmdService().GetReceiveBroadcastDevice(BroadcastReply);
            // The reply has no gateway field, so Gateway is expected to be null.
            Assert.Equal(new object[] { "broadcast", "02:01", "dhcp", "127.0.0.2", 8080, null },
                new object[] { broadcast.Type, broadcast.Mac, broadcast.Protocol, broadcast.Ip, broadcast.ApiServerPort, broadcast.Gateway });
            var lampService = new LampCmdService();
            Assert.Null(lampService.GetReceiveLampDevice(BroadcastReply));
            var lamp = lampService.GetReceiveLampDevice(BroadcastReply.Replace("broadcast", "lamp").Replace("client_protocol", "wifi_name"));
            Assert.Equal(new object[] { "lamp", "dhcp", 8080 }, new object[] { lamp.Type, lamp.WifiName, lamp.ApiServerPort });
            // Without a data object both parsers are expected to throw, of any exception type.
            const string noData = "{\"cmd\":2001,\"mac\":\"02:01\"}";
            Assert.ThrowsAny<Exception>(() => new BroadcastCmdService().GetReceiveBroadcastDevice(noData));
            Assert.ThrowsAny<Exception>(() => lampService.GetReceiveLampDevice(noData));
        }

        /// <summary>GetExampleDeviceConfig returns the file at the path as read, unparsed.</summary>
        [Fact]
        public void ExampleDeviceConfigIsTheFileText()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "{\"cmd\": 2001,\n \"data\": {}}");
            // The text is compared as written, newline included.
            Assert.Equal(File.ReadAllText(path), new BroadcastCmdService().GetExampleDeviceConfig(path));
            File.Delete(path);
        }

        /// <summary>
        /// Saves with no device chosen give the no-MAC message, and a click on an empty lamp grid
        /// does nothing; a non-numeric port is reported; a reply counts only on its active page,
        /// and one without data is reported, not thrown.
        /// </summary>
        [Fact]
        public void PagesRefuseSavesWithoutDeviceAndReportBadReplies()
        {
            List<string> log = new List<string>();
            // Built with a log callback instead of inside FMain, so each message lands in the
            // list.
            var broadcast = new FBroadcastConfigPage(m => log.Add(m));
            var lamp = new FLampConfigPage(m => log.Add(m));
            string[] saves = { "NetConfigSaveButton", "ServerConfigSaveButton", "SendLinkageSceneButton", "BroadcastServerSaveButton", "LampNetConfigSaveButton", "LampServerConfigSaveButton" };
            foreach (string handler in saves)
            {
                // The two handlers whose names start with "Lamp" go to the lamp page and the other
                // four to the broadcast page; the cast to Form gives both branches of the
                // conditional one type.
                UdpPagesFixture.Call(handler.StartsWith("Lamp") ? (Form)lamp : broadcast, handler + "_Click");
            }
            // No row was picked, so all six saves stop at the MAC check with the same message.
            Assert.Equal(Enumerable.Repeat("设备缺少Mac地址，无法保存", 6), log);
            // A row index of -1, as for a header click, must add nothing to the log.
            UdpPagesFixture.Call(lamp, "LampDataGridView_CellClick", new DataGridViewCellEventArgs(0, -1));
            Assert.Equal(6, log.Count);

            log.Clear();
            // With a MAC set, the saves get past the MAC check to the port checks.
            broadcast.checkedClientMac = lamp.checkedClientMac = "02:01";
            Action<Form, string, string> port = (page, box, text) => page.Controls.Find(box, true).Single().Text = text;
            port(lamp, "LampApiServerPortTextBox", "80a");
            UdpPagesFixture.Call(lamp, "LampServerConfigSaveButton_Click");
            port(broadcast, "ApiServerPortTextBox", "");
            UdpPagesFixture.Call(broadcast, "ServerConfigSaveButton_Click");
            port(broadcast, "broadcast_server_ip", "127.0.0.3");
            foreach (string box in new[] { "broadcast_server_port", "ApiServerPortTextBox", "mqtt_server_port" })
            {
                port(broadcast, box, "x");
                UdpPagesFixture.Call(broadcast, "BroadcastServerSaveButton_Click");
                // Each box is reset to "1" after its turn, so each save in the loop has just one
                // bad port.
                port(broadcast, box, "1");
            }
            // 5 = the lamp port "80a", the empty broadcast API port, and the three bad ports from
            // the loop.
            Assert.Equal(Enumerable.Repeat("端口格式错误，无法保存", 5), log);

            log.Clear();
            byte[] noData = Encoding.UTF8.GetBytes("{\"cmd\":2001,\"mac\":\"02:01\"}");
            // 1003 is the lamp tab's index, so the broadcast page ignores the reply and logs
            // nothing.
            FMain.activePageIndex = 1003;
            broadcast.ProcessReceive(noData);
            Assert.Empty(log);
            FMain.activePageIndex = 1002;
            broadcast.ProcessReceive(noData);
            // On its own index 1002 the page handles the reply; the missing data is logged as a
            // failure and the call does not throw.
            Assert.Contains("Handle Message Failed", log.Last());
        }
    }
}
