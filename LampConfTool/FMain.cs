/*
 * Main window that embeds each page form as a tab and shows a timestamped message log below the
 * tabs. Pages get ChangeMessage as a delegate so they can report text from any thread; it also
 * writes each line to the log file. The static activePageIndex follows the selected page number
 * through the tab-to-number map. StartBroadcastUdpListen starts one UDP listener whose messages go
 * to both the broadcast and lamp pages on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using LampConfTool.Config;
using LampConfTool.Device;
using LampConfTool.Protocol.Prisavex;
using LampConfTool.Tools;
using LampConfTool.Util;

namespace LampConfTool
{
    /// <summary>
    /// 主窗体：每个页面一个标签页，下方为消息日志；
    /// </summary>
    public class FMain : Form
    {
        /// <summary>
        /// 窗体提示信息委托，页面可在任意线程调用；
        /// </summary>
        public delegate void DelegateChangeMessage(string message);

        /// <summary>
        /// 本机网卡信息（全部IPv4单播地址）；
        /// </summary>
        public static List<NetworkInterfaceInfo> networkInterfaceInfos = new List<NetworkInterfaceInfo>();

        /// <summary>
        /// 当前页面编号：1001设备，1002广播，1003矿灯，1004串口，1008、1009电源；
        /// </summary>
        public static int activePageIndex;

        private readonly TabControl pageTabControl = new TabControl();
        private readonly TextBox messageTextBox = new TextBox();
        /// <summary>
        /// Filled by AddPage. It turns the selected tab into its page number, because the numbers
        /// are not tab positions (the fifth tab is 1008).
        /// </summary>
        private readonly Dictionary<TabPage, int> pageIndexes = new Dictionary<TabPage, int>();
        private readonly FBroadcastConfigPage broadcastConfigPage;
        private readonly FLampConfigPage lampConfigPage;
        /// <summary>
        /// Becomes true only after a listen start succeeds, so a failed start can be tried again.
        /// </summary>
        private bool udpListening;

        public FMain()
        {
            Text = "LampConfTool";
            ClientSize = new Size(1300, 860);
            // Runs before the page constructors below, so the static address list is already
            // filled when they run.
            InitNetworkInterfaceInfos();

            messageTextBox.Multiline = true;
            messageTextBox.ReadOnly = true;
            messageTextBox.ScrollBars = ScrollBars.Vertical;
            messageTextBox.Dock = DockStyle.Bottom;
            messageTextBox.Height = 180;
            pageTabControl.Dock = DockStyle.Fill;
            Controls.Add(pageTabControl);
            // WinForms docks the last-added control first, so the text box takes the bottom strip
            // and the tab control fills the rest.
            Controls.Add(messageTextBox);

            DelegateChangeMessage changeMessage = ChangeMessage;
            broadcastConfigPage = new FBroadcastConfigPage(changeMessage);
            lampConfigPage = new FLampConfigPage(changeMessage);
            AddPage(new FDevicePage(changeMessage, this), 1001);
            AddPage(broadcastConfigPage, 1002);
            AddPage(lampConfigPage, 1003);
            AddPage(new FSerialPortToolPage(changeMessage), 1004);
            AddPage(new FValdabexPowerManagePage(changeMessage), 1008);
            AddPage(new FZennedorPowerManagePage(changeMessage), 1009);
            pageTabControl.SelectedIndexChanged += (sender, e) => activePageIndex = pageIndexes[pageTabControl.SelectedTab];
            activePageIndex = 1001;
        }

        private void AddPage(Form page, int pageIndex)
        {
            TabPage tabPage = new TabPage(page.Text);
            // A Form must stop being top level before it can be added to another control's
            // Controls; otherwise WinForms throws.
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            // Without Show, the embedded form stays hidden inside its tab.
            page.Show();
            pageIndexes.Add(tabPage, pageIndex);
            pageTabControl.TabPages.Add(tabPage);
        }

        /// <summary>
        /// 在日志中加一行带时间的消息，并写入日志文件；
        /// </summary>
        public void ChangeMessage(string message)
        {
            LogUtil.Debug(message);
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine;
            // BeginInvoke queues the append on the UI thread without waiting, so a worker thread
            // that reports a message is not blocked.
            if (messageTextBox.InvokeRequired)
            {
                messageTextBox.BeginInvoke(new Action(() => messageTextBox.AppendText(line)));
            }
            else
            {
                messageTextBox.AppendText(line);
            }
        }

        /// <summary>
        /// 收集全部网卡的IPv4单播地址；
        /// </summary>
        public static void InitNetworkInterfaceInfos()
        {
            // The list is built locally and swapped in at the end, so readers of the static field
            // see either the old list or the complete new one.
            List<NetworkInterfaceInfo> infos = new List<NetworkInterfaceInfo>();
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses are kept. An adapter with several addresses gets one
                    // entry for each, and adapter status is not checked.
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        infos.Add(new NetworkInterfaceInfo { Name = networkInterface.Name, Address = address.Address.ToString() });
                    }
                }
            }
            networkInterfaceInfos = infos;
        }

        /// <summary>
        /// 开始监听广播端口，收到的消息交给广播页和矿灯页处理（未选网卡时为0.0.0.0）；
        /// </summary>
        public void StartBroadcastUdpListen(string localIp, int port)
        {
            if (udpListening)
            {
                ChangeMessage("Listen already started.");
                return;
            }
            try
            {
                PrisavexBroadcastUdpClientSingleton udpClient = PrisavexBroadcastUdpClientSingleton.GetInstance(string.IsNullOrEmpty(localIp) ? IPAddress.Any.ToString() : localIp, port);
                // BeginInvoke runs the handling on this form's UI thread, whatever thread raises
                // the event; the broadcast page gets each message before the lamp page.
                udpClient.SOCKETEventArrive += (message, serverEndPoint) => BeginInvoke(new Action(() =>
                {
                    broadcastConfigPage.ProcessReceive(message);
                    lampConfigPage.ProcessReceive(message);
                }));
                udpClient.ReceiveData();
                udpListening = true;
                // The message shows localIp as given, so an empty localIp with port 8000 reads
                // "Listen [:8000] started."
                ChangeMessage("Listen [" + localIp + ":" + port + "] started.");
            }
            catch (Exception ex)
            {
                ChangeMessage("Listen [" + localIp + ":" + port + "] failed, " + ex.Message);
            }
        }
    }
}
