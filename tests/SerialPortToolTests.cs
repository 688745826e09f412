/*
 * Drives the serial tool page through its named controls while a StandIn script serves a pty at
 * Port, building the page only after the serial settings file is copied beside the test host.
 * Results are read from the messages the page hands its log callback; the callback and Logged both
 * lock the list. Logged pumps the message queue while it polls, since replies can arrive after a
 * click returns.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LampConfTool.Service;
using LampConfTool.Tools;
using LampConfTool.Util;
using Xunit;

namespace LampConfTool.Tests
{
    /// <summary>
    /// The serial tool page against stubs/serial_device.py, which links a socat pty as Port.
    /// </summary>
    public class SerialPortToolTests
    {
        private const string Port = "/dev/ttyUSB9";

        private readonly List<string> log = new List<string>();

        private FSerialPortToolPage NewPage()
        {
            ProgramDirectory.CopySerialConfig();
            FSerialPortToolPage page = new FSerialPortToolPage(message => { lock (log) log.Add(message); });
            page.Show();
            return page;
        }

        /// <summary>
        /// Searches nested controls by name; Single fails unless exactly one control has that name.
        /// </summary>
        private static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms, about five seconds, pumping the message queue between
        /// checks; false means the text never appeared.
        /// </summary>
        private bool Logged(string text)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (log)
                {
                    if (log.Any(l => l.Contains(text)))
                    {
                        return true;
                    }
                }
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// Pick the port, open with the settings file's defaults and even parity, send the typed
        /// text as a framed 485 message, see the device's reply logged, close.
        /// </summary>
        [Fact]
        public void OpenSendLogReplyClose()
        {
            using (StandIn device = new StandIn("serial_device.py", Port))
            using (FSerialPortToolPage page = NewPage())
            {
                ComboBox names = Find<ComboBox>(page, "SerialPortNameComboBox");
                names.SelectedValue = Port;
                Assert.Equal(Port, names.SelectedValue);
                // Baud rate and data bits come from the settings file's defaults.
                Assert.Equal("9600", Find<ComboBox>(page, "BaudRateComboBox").SelectedValue);
                Assert.Equal("8", Find<ComboBox>(page, "DataBitsComboBox").SelectedValue);
                Find<ComboBox>(page, "ParityComboBox").SelectedValue = "Even";
                Find<Button>(page, "SerialPortOpenButton").PerformClick();
                Assert.True(Logged("连接 [" + Port + "] 成功"));
                // Reads the private port to confirm the chosen parity reached it.
                Assert.Equal(Parity.Even, ((SerialPort)typeof(FSerialPortToolPage).GetField("_serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Parity);

                Find<TextBox>(page, "SendMessageTextBox").Text = "AB";
                Find<Button>(page, "SerialPortSendButton").PerformClick();
                // Text AB framed as 01 03, 41 42, then the 16-bit sum 01+03+41+42 = 0x0087, high
                // byte first.
                Assert.True(Logged("发送消息：01 03 41 42 00 87"));
                Assert.NotNull(device.WaitFor("01 03 41 42 00 87"));
                // The device's answer comes back through the page's receive path into the log.
                Assert.True(Logged("OK 1 AB"));

                Find<Button>(page, "SerialPortCloseButton").PerformClick();
                Assert.True(Logged("关闭 [" + Port + "] 成功"));
                Assert.True(Find<Button>(page, "SerialPortOpenButton").Enabled);
            }
        }

        /// <summary>
        /// Open with no port chosen does nothing; a port listed when the page was made but gone at
        /// Open: the failure is logged and the buttons stay in their closed state.
        /// </summary>
        [Fact]
        public void OpeningAVanishedPortLogsTheFailure()
        {
            FSerialPortToolPage page;
            using (new StandIn("serial_device.py", Port))
            {
                // The page is made while the pty exists, so the port is in its list.
                page = NewPage();
            }
            SpinWait.SpinUntil(() => !System.IO.File.Exists(Port), 5000);
            using (page)
            {
                Find<ComboBox>(page, "SerialPortNameComboBox").SelectedIndex = -1;
                Find<Button>(page, "SerialPortOpenButton").PerformClick();
                Assert.Empty(log);
                Find<ComboBox>(page, "SerialPortNameComboBox").SelectedValue = Port;
                Find<Button>(page, "SerialPortOpenButton").PerformClick();
                // Exactly one message, and it is not the success one.
                Assert.Single(log);
                Assert.DoesNotContain(log, l => l.Contains("成功"));
                Assert.True(Find<Button>(page, "SerialPortOpenButton").Enabled);
                Assert.False(Find<Button>(page, "SerialPortSendButton").Enabled);
            }
        }

        /// <summary>
        /// The Hex box turns the text into hex and back, Chinese included.
        /// </summary>
        [Fact]
        public void HexBoxConvertsBothWays()
        {
            using (FSerialPortToolPage page = NewPage())
            {
                TextBox text = Find<TextBox>(page, "SendMessageTextBox");
                CheckBox hex = Find<CheckBox>(page, "HexCheckBox");
                text.Text = "AB 中";
                hex.Checked = true;
                // Unlike the 485 frame, which uses GB2312 (D6 D0), the hex box shows 中 in UTF-8 as
                // E4 B8 AD.
                Assert.Equal("41 42 20 E4 B8 AD", text.Text);
                hex.Checked = false;
                Assert.Equal("AB 中", text.Text);
            }
        }

        /// <summary>
        /// The shipped settings file gives each list as the page shows it.
        /// </summary>
        [Fact]
        public void ShippedSettingsFileGivesEachList()
        {
            SerialPortToolService service = new SerialPortToolService();
            // Joins each item as Key=Value; in the shipped file every key equals its shown value.
            string Keys(string name) => string.Join(",", service.GetSerialPortConfigComboBoxItems("Data/serialport_config.json", name).Select(i => i.Key + "=" + i.Value));
            Assert.Equal("2400=2400,4800=4800,9600=9600,19200=19200,38400=38400,57600=57600,115200=115200", Keys(Constant.SERIALPORT_CONFIG_PROP_NAME_BAUDRATE));
            Assert.Equal("7=7,8=8", Keys(Constant.SERIALPORT_CONFIG_PROP_NAME_DATABITS));
            Assert.Equal("None=None,Odd=Odd,Even=Even", Keys(Constant.SERIALPORT_CONFIG_PROP_NAME_PARITY));
            Assert.Equal("1=1,1.5=1.5,2=2", Keys(Constant.SERIALPORT_CONFIG_PROP_NAME_STOPBITS));
        }
    }
}
