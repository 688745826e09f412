/*
 * Builds FMain as the program does, after copying the serial settings beside the test host, then
 * checks the tab order of the pages, the page code each tab puts in the static
 * FMain.activePageIndex, the loopback entry in the interface list, and that a log line written
 * from a worker thread reaches the form's text box once the message queue is pumped.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LampConfTool.Config;
using LampConfTool.Device;
using LampConfTool.Tools;
using Xunit;

namespace LampConfTool.Tests
{
    public class FMainTests
    {
        /// <summary>
        /// FMain as Program makes it: every page in its tab, activePageIndex following the tab,
        /// and the log taking a line from a worker thread.
        /// </summary>
        [Fact]
        public void StartShowsEveryPageAndLogsFromAnyThread()
        {
            using (FMain fMain = ProgramDirectory.NewFMain())
            {
                fMain.Show();
                TabControl tabs = fMain.Controls.OfType<TabControl>().Single();
                var pages = tabs.TabPages.Cast<TabPage>().Select(t => t.Controls[0].GetType()).ToArray();
                Assert.Equal(new[] { typeof(FDevicePage), typeof(FBroadcastConfigPage), typeof(FLampConfigPage),
                    typeof(FSerialPortToolPage), typeof(FValdabexPowerManagePage), typeof(FZennedorPowerManagePage) }, pages);
                int[] indexes = { 1001, 1002, 1003, 1004, 1008, 1009 };
                // Walks the tabs from last to first: setting SelectedIndex to the tab already
                // shown raises no change in Windows Forms, so starting at 0 could leave the first
                // tab's code unchecked.
                for (int i = indexes.Length - 1; i >= 0; i--)
                {
                    tabs.SelectedIndex = i;
                    Assert.Equal(indexes[i], FMain.activePageIndex);
                }
                Assert.Contains(FMain.networkInterfaceInfos, n => n.Address == "127.0.0.1");

                Task.Run(() => fMain.ChangeMessage("from a worker")).Wait();
                TextBox log = fMain.Controls.OfType<TextBox>().Single();
                for (int i = 0; i < 50 && !log.Text.Contains("from a worker"); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Contains("from a worker", log.Text);
                Assert.Equal("127.0.0.2", System.Configuration.ConfigurationManager.AppSettings["SendBroadcastAddress"]);
            }
        }
    }
}
