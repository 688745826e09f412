/*
 * Runs the broadcast-device page: a search fills a read-only grid from device replies, a row click
 * picks one device, and the forms below it build configuration commands for that device.
 * ProcessReceive parses JSON replies with cmd 2001 into BroadcastDevice objects, and
 * AddOrUpdateBroadcastDataGridView merges them into the grid keyed by MAC. A cell click stores the
 * row's MAC, IP and SIP account in the public checkedClient* fields, re-enables the forms and
 * fills them from the row. The save and send handlers read the forms plus those fields and ask
 * BroadcastCmdService for one command per local interface in FMain.networkInterfaceInfos; each
 * returned string goes to the ChangeMessage delegate. The four SSH buttons each open their own
 * modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using LampConfTool.Util;
using LampConfTool.Data;
using LampConfTool.Service;

namespace LampConfTool.Config
{
    /// <summary>
    /// 广播类设备配置页
    /// </summary>
    public partial class FBroadcastConfigPage : Sunny.UI.UIPage
    {

        /// <summary>
        /// 本机网卡信息
        /// </summary>
        private readonly List<NetworkInterfaceInfo> networkInterfaceInfos;

        /// <summary>
        /// 窗体提示信息委托事件
        /// </summary>
        private readonly FMain.DelegateChangeMessage ChangeMessage;

        /// <summary>
        /// 请求：选中设备的Mac地址（全局唯一）
        /// </summary>
        public string checkedClientMac;

        /// <summary>
        /// 请求：选中设备的IP地址
        /// </summary>
        public string checkedClientIp;

        /// <summary>
        /// 请求：选中设备的SIP账号
        /// </summary>
        public string checkedClientSip;

        /// <summary>
        /// 请求：选中设备的密码
        /// </summary>
        public string checkedClientPassword;

        /// <summary>
        /// 客户端协议下拉列表
        /// </summary>
        private List<ComboBoxItem> clientProtocolComboBoxItems = new List<ComboBoxItem>();

        /// <summary>
        /// FConfigPage
        /// </summary>
        /// <param name="delegateChangeMessage">window message显示委托事件</param>
        public FBroadcastConfigPage(FMain.DelegateChangeMessage delegateChangeMessage)
        {
            // InitializeComponent must run first because every later step touches designer
            // controls; the combo data source is set before LoadBroadcastNetConfigFormStatus,
            // which selects index 0 of it. checkedClientMac is still null here, so all three forms
            // start cleared and disabled.
            InitializeComponent();
            //NetworkInterfaces
            networkInterfaceInfos = FMain.networkInterfaceInfos;

            //DelegateChangeMessageEvent
            ChangeMessage = delegateChangeMessage;

            //InitComboBox
            InitClientProtocolComboBox();

            //LoadBroadcastDataGridView
            LoadBroadcastDataGridView();

            //LoadBroadcastNetConfigFormStatus
            LoadBroadcastNetConfigFormStatus();

            //LoadServerConfigFormStatus
            LoadBroadcastServerConfigFormStatus();

            //LoadBroadcastSendLinkageSceneFormStatus
            LoadBroadcastSendLinkageSceneFormStatus();
        }

        /// <summary>
        /// InitClientProtocolComboBox
        /// </summary>
        private void InitClientProtocolComboBox()
        {
            // The blank item sits at index 0, so SelectedIndex 0 shows an empty choice and
            // SelectedValue yields "" until a device row is picked.
            var blankItem = new ComboBoxItem();
            blankItem.Key = "";
            blankItem.Value = "";
            clientProtocolComboBoxItems.Add(blankItem);

            var staticItem = new ComboBoxItem();
            staticItem.Key = "static";
            staticItem.Value = "STATIC";
            clientProtocolComboBoxItems.Add(staticItem);

            var dhcpItem = new ComboBoxItem();
            dhcpItem.Key = "dhcp";
            dhcpItem.Value = "DHCP";
            clientProtocolComboBoxItems.Add(dhcpItem);

            // ValueMember "Key" makes SelectedValue return "static", "dhcp" or "", while the user
            // sees the Value text.
            ClientProtocolComboBox.DataSource = clientProtocolComboBoxItems;
            ClientProtocolComboBox.ValueMember = "Key";
            ClientProtocolComboBox.DisplayMember = "Value";
        }

        /// <summary>
        /// LoadDataGridView
        /// </summary>
        private void LoadBroadcastDataGridView()
        {
            //Protocol
            BroadcastDataGridView.AddColumn("Protocol", "Protocol", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //IP
            BroadcastDataGridView.AddColumn("IP", "Ip", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //NetMask
            BroadcastDataGridView.AddColumn("Netmask", "NetMask", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //Gateway
            BroadcastDataGridView.AddColumn("Gateway", "Gateway", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //MAC
            BroadcastDataGridView.AddColumn("MAC", "Mac", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //SipAccount
            BroadcastDataGridView.AddColumn("SIP Account", "SipAccount", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //BroadcastServerIp
            BroadcastDataGridView.AddColumn("Server IP", "ApiServerIp", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //BroadcastServerPort
            BroadcastDataGridView.AddColumn("Server Port", "ApiServerPort", 100,
                DataGridViewContentAlignment.MiddleCenter, true);
            //Version
            BroadcastDataGridView.AddColumn("Firmware", "Version", 100,
                DataGridViewContentAlignment.MiddleCenter, true);

            //ReadOnly
            BroadcastDataGridView.ReadOnly = true;
        }

        /// <summary>
        /// Add DataGridViewRow
        /// </summary>
        /// <param name="broadcastDevice">broadcastDevice</param>
        private void AddBroadcastDataGridViewRow(BroadcastDevice broadcastDevice)
        {
            // Invoke runs the add on the thread that owns the grid, so this can be called from
            // ProcessReceive whichever thread delivers the message.
            Invoke(new Action(() =>
            {
                // Values are positional and must follow the column order from
                // LoadBroadcastDataGridView; AddOrUpdateBroadcastDataGridView relies on MAC
                // landing at index 4.
                string[] cellValues ={ broadcastDevice.Protocol,
                    broadcastDevice.Ip,
                    broadcastDevice.NetMask,
                    broadcastDevice.Gateway,
                    broadcastDevice.Mac,
                    broadcastDevice.SipAccount,
                    broadcastDevice.ApiServerIp,
                    broadcastDevice.ApiServerPort.ToString(),
                    broadcastDevice.Version };
                BroadcastDataGridView.Rows.Add(cellValues);
            }));
        }

        /// <summary>
        /// get DataGridView Row
        /// </summary>
        /// <param name="row">DataGridViewRow</param>
        /// <returns>BroadcastDevice</returns>
        private BroadcastDevice GetBroadcastDataGridViewRow(DataGridViewRow row)
        {
            // Each cell must hold a value: ToString on a null Value throws, so this works only on
            // rows filled by AddBroadcastDataGridViewRow.
            string protocol = row.Cells["Protocol"].Value.ToString();
            string ip = row.Cells["IP"].Value.ToString();
            string netmask = row.Cells["Netmask"].Value.ToString();
            string gateway = row.Cells["Gateway"].Value.ToString();
            string mac = row.Cells["MAC"].Value.ToString();
            string sipAccount = row.Cells["SIP Account"].Value.ToString();
            string broadcastServerIp = row.Cells["Server IP"].Value.ToString();
            // Convert.ToInt32 accepts the port either as the string written by
            // AddBroadcastDataGridViewRow ("9000" gives 9000) or as the int written by
            // SetBroadcastDataGridViewRow.
            int broadcastServerPort = Convert.ToInt32(row.Cells["Server Port"].Value);
            string version = row.Cells["Firmware"].Value.ToString();

            var broadcastDevice = new BroadcastDevice();
            // Type is not a grid column, so it is set from the constant rather than read from the
            // row.
            broadcastDevice.Type = Constant.DEVICE_TYPE_BROADCAST;
            broadcastDevice.Protocol = protocol;
            broadcastDevice.Ip = ip;
            broadcastDevice.NetMask = netmask;
            broadcastDevice.Gateway = gateway;
            broadcastDevice.Mac = mac;
            broadcastDevice.SipAccount = sipAccount;
            broadcastDevice.ApiServerIp = broadcastServerIp;
            broadcastDevice.ApiServerPort = broadcastServerPort;
            broadcastDevice.Version = version;
            return broadcastDevice;
        }

        /// <summary>
        /// set DataGridView Row
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="broadcastDevice">broadcastDevice</param>
        private void SetBroadcastDataGridViewRow(int index, BroadcastDevice broadcastDevice)
        {
            // Mac is the match key and is left as it is.
            BroadcastDataGridView.Rows[index].Cells["Protocol"].Value = broadcastDevice.Protocol;
            BroadcastDataGridView.Rows[index].Cells["IP"].Value = broadcastDevice.Ip;
            BroadcastDataGridView.Rows[index].Cells["Netmask"].Value = broadcastDevice.NetMask;
            BroadcastDataGridView.Rows[index].Cells["Gateway"].Value = broadcastDevice.Gateway;
            BroadcastDataGridView.Rows[index].Cells["SIP Account"].Value = broadcastDevice.SipAccount;
            BroadcastDataGridView.Rows[index].Cells["Server IP"].Value = broadcastDevice.ApiServerIp;
            // Unlike the add path, the port is stored here as an int, not as text; readers of this
            // cell must accept both.
            BroadcastDataGridView.Rows[index].Cells["Server Port"].Value = broadcastDevice.ApiServerPort;
            BroadcastDataGridView.Rows[index].Cells["Firmware"].Value = broadcastDevice.Version;
        }

        /// <summary>
        /// LoadBroadcastNetConfigFormStatus
        /// </summary>
        private void LoadBroadcastNetConfigFormStatus()
        {
            // Index 0 is the blank item added in InitClientProtocolComboBox.
            ClientProtocolComboBox.SelectedIndex = 0;
            ClientIpTextBox.Clear();
            ClientNetMaskTextBox.Clear();
            ClientGatewayTextBox.Clear();

            //disabled
            ClientProtocolComboBox.Enabled = false;
            ClientIpTextBox.Enabled = false;
            ClientNetMaskTextBox.Enabled = false;
            ClientGatewayTextBox.Enabled = false;
            NetConfigSaveButton.Enabled = false;
            // The form is usable only after a row click has set checkedClientMac;
            // SearchButton_Click sets it back to "" to lock the form again.
            if (!string.IsNullOrEmpty(checkedClientMac))
            {
                //enable
                ClientProtocolComboBox.Enabled = true;
                ClientIpTextBox.Enabled = true;
                ClientNetMaskTextBox.Enabled = true;
                ClientGatewayTextBox.Enabled = true;
                NetConfigSaveButton.Enabled = true;
            }
        }

        /// <summary>
        /// LoadBroadcastServerConfigFormStatus
        /// </summary>
        private void LoadBroadcastServerConfigFormStatus()
        {
            SipAccountTextBox.Text = "";
            ApiServerIpTextBox.Clear();
            // SipPasswordTextBox is not cleared here, so a typed password survives a new row
            // selection.
            ApiServerPortTextBox.Text = "";

            //disabled
            SipAccountTextBox.Enabled = false;
            ApiServerIpTextBox.Enabled = false;
            ApiServerPortTextBox.Enabled = false;
            ServerConfigSaveButton.Enabled = false;
            if (!string.IsNullOrEmpty(checkedClientMac))
            {
                //enable
                SipAccountTextBox.Enabled = true;
                ApiServerIpTextBox.Enabled = true;
                ApiServerPortTextBox.Enabled = true;
                ServerConfigSaveButton.Enabled = true;
            }
        }

        /// <summary>
        /// LoadBroadcastSendLinkageSceneFormStatus
        /// </summary>
        private void LoadBroadcastSendLinkageSceneFormStatus()
        {
            // The scene code is cleared on every selection change, so a code typed for one device
            // is not kept for the next.
            LinkageSceneTextBox.Text = "";

            //disabled
            LinkageSceneTextBox.Enabled = false;
            SendLinkageSceneButton.Enabled = false;
            if (!string.IsNullOrEmpty(checkedClientMac))
            {
                //enable
                LinkageSceneTextBox.Enabled = true;
                SendLinkageSceneButton.Enabled = true;
            }
        }

        /// <summary>
        /// 处理接收到的数据
        /// </summary>
        /// <param name="message">byte[]</param>
        public void ProcessReceive(byte[] message)
        {
            // The start entry is logged even for messages that the page check below discards.
            LogUtil.Debug(Constant.LOG_TITLE_UDP_RECEIVE + "Handle Message[start]");

            //CheckThisPage
            if (FMain.activePageIndex != 1002)
            {
                // Unless FMain.activePageIndex is 1002, the message is dropped without parsing and
                // without the OK log entry.
                return;
            }

            //receiveMessage
            string receiveMessage = Encoding.UTF8.GetString(message);
            LogUtil.Debug(Constant.LOG_TITLE_UDP_RECEIVE + receiveMessage);

            // Malformed JSON or a failing device parse throws inside this block and is reported
            // through ChangeMessage instead of escaping to the caller.
            try
            {
                //parseReceiveMessage
                var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(receiveMessage);
                int cmd = JsonUtil.GetInt(jsonObject, "cmd");
                string mac = JsonUtil.GetString(jsonObject, "mac");
                // A cmd of 0 or an empty mac ends handling with no grid change; any other non-zero
                // cmd that is not 2001 falls through to the OK log only.
                if (cmd == 0 || string.IsNullOrEmpty(mac))
                {
                    //not mean
                    return;
                }

                //MessageShow
                if (cmd == 2001)
                {
                    ChangeMessage(Constant.LOG_TITLE_UDP_RECEIVE_PROCESS + "Handle [Search device] Response Message --> Broadcast");
                    BroadcastCmdService broadcastCmdService = new BroadcastCmdService();
                    // A null result leaves the grid untouched.
                    BroadcastDevice broadcastDevice = broadcastCmdService.GetReceiveBroadcastDevice(receiveMessage);
                    if (broadcastDevice != null)
                    {
                        AddOrUpdateBroadcastDataGridView(broadcastDevice);
                    }
                }
                LogUtil.Debug(Constant.LOG_TITLE_UDP_RECEIVE + "Handle Message[OK]");
            }
            catch (Exception exception)
            {
                ChangeMessage(Constant.LOG_TITLE_UDP_RECEIVE_PROCESS + "Handle Message Failed，" + exception);
            }
        }

        /// <summary>
        /// AddOrUpdateBroadcastDataGridView
        /// </summary>
        /// <param name="broadcastDevice">broadcastDevice</param>
        private void AddOrUpdateBroadcastDataGridView(BroadcastDevice broadcastDevice)
        {
            //FirstData
            if (BroadcastDataGridView.Rows.Count == 0)
            {
                // With an empty grid there is nothing to match, so the device is appended
                // directly.
                AddBroadcastDataGridViewRow(broadcastDevice);
                return;
            }

            //FindWhereInsertOrUpdate
            bool existsRow = false;
            int existsIndex = -1;
            // Linear scan that stops at the first row whose MAC matches. Example: rows with MACs A
            // and B; a reply for B updates row 1, and a reply for C matches nothing and is
            // appended as row 2.
            for (int i = 0; i < BroadcastDataGridView.Rows.Count; i++)
            {
                // Column index 4 is the MAC column given by the column order in
                // LoadBroadcastDataGridView.
                string tempMac = BroadcastDataGridView.Rows[i].Cells[4].Value.ToString();
                if (broadcastDevice.Mac == tempMac)
                {
                    existsRow = true;
                    existsIndex = i;
                    break;
                }
            }

            //AddOrUpdate
            if (existsRow)
            {
                // The matched row keeps its MAC and position, and only the other cells are
                // overwritten.
                SetBroadcastDataGridViewRow(existsIndex, broadcastDevice);
            }
            else
            {
                AddBroadcastDataGridViewRow(broadcastDevice);
            }
        }

        /// <summary>
        /// 搜索设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            //ClearDataGridViewRow
            BroadcastDataGridView.Rows.Clear();

            //Reset initial NetConfigForm Value
            checkedClientMac = "";
            // Clearing the selection before the Load*FormStatus calls makes all three forms reset
            // and lock, since the old row no longer exists after the grid clear.
            LoadBroadcastNetConfigFormStatus();
            LoadBroadcastServerConfigFormStatus();
            LoadBroadcastSendLinkageSceneFormStatus();

            BroadcastCmdService broadcastCmdService = new BroadcastCmdService();
            if (networkInterfaceInfos.Count > 0)
            {
                //send data --> the all net interfaces
                foreach (NetworkInterfaceInfo networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    string sendData = broadcastCmdService.CmdBroadcastDeviceSearch(networkInterfaceInfo.Address);
                    ChangeMessage(sendData);
                }
            }
            else
            {
                string sendData = broadcastCmdService.CmdBroadcastDeviceSearch("0.0.0.0");
                ChangeMessage(sendData);
            }
        }

        /// <summary>
        /// 保存网络配置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetConfigSaveButton_Click(object sender, EventArgs e)
        {
            //CheckMac
            if (string.IsNullOrEmpty(checkedClientMac))
            {
                ChangeMessage("设备缺少Mac地址，无法保存");
                return;
            }

            //GetForm
            string protocol = ClientProtocolComboBox.SelectedValue.ToString();
            // protocol above is the selected item's Key, so "" is passed on when the blank item is
            // selected.
            string ip = ClientIpTextBox.Text;
            string netMask = ClientNetMaskTextBox.Text;
            string gateway = ClientGatewayTextBox.Text;

            //send
            var broadcastCmdService = new BroadcastCmdService();
            // With no known local interfaces nothing is built, unlike the search, which falls back
            // to 0.0.0.0.
            if (networkInterfaceInfos.Count > 0)
            {
                //send data --> the all net interfaces
                foreach (NetworkInterfaceInfo networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    // The device is addressed by the MAC and IP stored at row click, so the
                    // command carries the old IP alongside the new ip, netMask and gateway values.
                    string sendData = broadcastCmdService.CmdBroadcastNetConfig(
                        networkInterfaceInfo.Address, checkedClientMac, checkedClientIp,
                        protocol, ip, netMask, gateway);
                    ChangeMessage(sendData);
                }
            }

        }

        /// <summary>
        /// 选中行事件 ==> 网络设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BroadcastDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //checkSelected
            int index = BroadcastDataGridView.SelectedIndex;
            // SelectedIndex is -1 when no row is selected, for example after the grid was cleared.
            if (index == -1)
            {
                return;
            }

            //getTag
            DataGridViewRow selectedRow = BroadcastDataGridView.Rows[index];
            // The cell lookups here use the names "Mac" and "Ip", while the other methods use
            // "MAC" and "IP"; the cells must be found under these exact strings.
            string mac = selectedRow.Cells["Mac"].Value.ToString();
            string ip = selectedRow.Cells["Ip"].Value.ToString();
            string sipAccount = selectedRow.Cells["SIP Account"].Value.ToString();

            //update client device info
            checkedClientMac = mac;
            // These fields are what every save and send handler later uses to address the device.
            checkedClientIp = ip;
            checkedClientSip = sipAccount;

            //Show message
            ChangeMessage("Select --> IP [" + ip + "] SIP [" + sipAccount + "]");

            //Update CheckedForm
            LoadBroadcastNetConfigFormStatus();
            // The Load*FormStatus calls must run before the Set*FormInput calls, because they
            // clear the inputs; swapping the order would wipe the values just filled in.
            LoadBroadcastServerConfigFormStatus();
            LoadBroadcastSendLinkageSceneFormStatus();

            //Update DeviceForm
            SetBroadcastNetConfigFormInput(selectedRow);
            SetBroadcastServerConfigFormInput(selectedRow);
            SetBroadcastSendLinkageSceneFormInput(selectedRow);
        }

        /// <summary>
        /// SetBroadcastNetConfigFormInput
        /// </summary>
        /// <param name="row">DataGridViewRow</param>
        private void SetBroadcastNetConfigFormInput(DataGridViewRow row)
        {
            //broadcastDevice
            var broadcastDevice = GetBroadcastDataGridViewRow(row);

            //SetForm
            ClientProtocolComboBox.SelectedValue = broadcastDevice.Protocol;
            // The combo selects an item only when Protocol equals one of the Keys "", "static" or
            // "dhcp".
            ClientIpTextBox.Text = broadcastDevice.Ip;
            ClientNetMaskTextBox.Text = broadcastDevice.NetMask;
            ClientGatewayTextBox.Text = broadcastDevice.Gateway;

        }

        /// <summary>
        /// SetBroadcastServerConfigFormInput
        /// </summary>
        /// <param name="row">DataGridViewRow</param>
        private void SetBroadcastServerConfigFormInput(DataGridViewRow row)
        {

            //broadcastDevice
            var broadcastDevice = GetBroadcastDataGridViewRow(row);

            //SetForm
            SipAccountTextBox.Text = broadcastDevice.SipAccount;
            // The password box is not filled because the grid row holds no password.
            ApiServerIpTextBox.Text = broadcastDevice.ApiServerIp;
            ApiServerPortTextBox.Text = broadcastDevice.ApiServerPort.ToString();

        }

        /// <summary>
        /// SetBroadcastSendLinkageSceneForm
        /// </summary>
        /// <param name="row"></param>
        private void SetBroadcastSendLinkageSceneFormInput(DataGridViewRow row)
        {
            //Get
            var broadcastDevice = GetBroadcastDataGridViewRow(row);

        }

        /// <summary>
        /// 保存SIP配置信息
        /// </summary>
        private void ServerConfigSaveButton_Click(object sender, EventArgs e)
        {
            //CheckMac
            if(string.IsNullOrEmpty(checkedClientMac))
            {
                ChangeMessage("设备缺少Mac地址，无法保存");
                return;
            }

            //GetForm
            string sipAccount = SipAccountTextBox.Text;
            string sipServerIp = ApiServerIpTextBox.Text;
            // The password is sent as typed, empty or not, unlike BroadcastServerSaveButton_Click,
            // which substitutes a default for an empty value.
            string sipPassword = SipPasswordTextBox.Text;
            // An empty or non-numeric port is reported and nothing is sent.
            if (!int.TryParse(ApiServerPortTextBox.Text, out int sipServerPort))
            {
                ChangeMessage("端口格式错误，无法保存");
                return;
            }

            //send
            BroadcastCmdService broadcastCmdService = new BroadcastCmdService();
            // One server-config command is built per local interface, and none when the list is
            // empty.
            if (networkInterfaceInfos.Count > 0)
            {
                //send data --> the all net interfaces
                foreach (NetworkInterfaceInfo networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    string sendData = broadcastCmdService.CmdBroadcastServerConfig(
                        networkInterfaceInfo.Address, checkedClientMac, checkedClientIp,
                        sipAccount, sipPassword,
                        sipServerIp, sipServerPort);
                    ChangeMessage(sendData);
                }
            }

        }

        /// <summary>
        /// 发送联动场景
        /// </summary>
        private void SendLinkageSceneButton_Click(object sender, EventArgs e)
        {
            //CheckMac
            if (string.IsNullOrEmpty(checkedClientMac))
            {
                ChangeMessage("设备缺少Mac地址，无法保存");
                return;
            }

            //send
            BroadcastCmdService broadcastCmdService = new BroadcastCmdService();
            if (networkInterfaceInfos.Count > 0)
            {
                //send data --> the all net interfaces
                foreach (NetworkInterfaceInfo networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    // Only checkedClientIp identifies the target here; the scene text is passed on
                    // without validation and may be empty.
                    string sendData = broadcastCmdService.CmdBroadcastLinkageScene(
                        networkInterfaceInfo.Address, checkedClientIp, LinkageSceneTextBox.Text);
                    ChangeMessage(sendData);
                }
            }
        }

        /// <summary>
        /// 打开控制-重启
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenControlRebootButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal and shares this page's ChangeMessage delegate; the using block
            // disposes it once it closes.
            using (FBroadcastRebootPage fBroadcastRebootPage = new FBroadcastRebootPage(ChangeMessage))
            {
                if (fBroadcastRebootPage.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// 打开控制-设置网络
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenControlSetIpButton_Click(object sender, EventArgs e)
        {
            using (FBroadcastSetIpPage fBroadcastSetIpPage = new FBroadcastSetIpPage(ChangeMessage))
            {
                if (fBroadcastSetIpPage.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// 打开控制-设置SIP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenControlSetSipAccountButton_Click(object sender, EventArgs e)
        {
            using (FBroadcastSetSipAccountPage fBroadcastSetSipAccountPage = new FBroadcastSetSipAccountPage(ChangeMessage))
            {
                if (fBroadcastSetSipAccountPage.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// 打开控制-设置Server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenControlSetServerIpButton_Click(object sender, EventArgs e)
        {
            using (FBroadcastSetServerIpPage fBroadcastSetServerIpPage = new FBroadcastSetServerIpPage(ChangeMessage))
            {
                if (fBroadcastSetServerIpPage.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void BroadcastDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void SipPasswordLabel_Click(object sender, EventArgs e)
        {

        }

        private void ApiServerIpTextBox_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ServerConfigGroupBox_Click(object sender, EventArgs e)
        {

        }

        private void SipAccountLabel_Click(object sender, EventArgs e)
        {

        }

        private void ClientProtocolComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void BroadcastServerSaveButton_Click(object sender, EventArgs e)
        {
            //CheckMac
            if (string.IsNullOrEmpty(checkedClientMac))
            {
                ChangeMessage("设备缺少Mac地址，无法保存");
                return;
            }

            var broadcastCmdService = new BroadcastCmdService();
            // An empty broadcast server IP or port makes the method return without any message,
            // while a non-numeric port is reported.
            if (broadcast_server_ip.Text.Length == 0)
            {
                return;
            }

            if(0 == broadcast_server_port.Text.Length)
            {
                return;
            }
            // The empty case is checked above; non-numeric text is reported and nothing is sent.
            if (!int.TryParse(broadcast_server_port.Text, out int port))
            {
                ChangeMessage("端口格式错误，无法保存");
                return;
            }

            string sipAccount = SipAccountTextBox.Text;
            string sip_password = SipPasswordTextBox.Text;
            if(sip_password.Length ==0)
            {
                // An empty password is replaced by a fixed default before the command is built.
                sip_password = "1234";

            }


            // The SIP server IP is not checked for emptiness, but an empty SIP port ends the
            // method silently.
            string sipServerIp = ApiServerIpTextBox.Text;
            if (0 == ApiServerPortTextBox.Text.Length)
            {
                return;
            }
            if (!int.TryParse(ApiServerPortTextBox.Text, out int sipServerPort))
            {
                ChangeMessage("端口格式错误，无法保存");
                return;
            }


            // The MQTT IP is taken as typed; only its port is checked, silently when empty and
            // with a message when non-numeric.
            string mqttServerIp = mqtt_server_ip.Text;
            if (0 == mqtt_server_port.Text.Length)
            {
                return;
            }
            if (!int.TryParse(mqtt_server_port.Text, out int mqttServerPort))
            {
                ChangeMessage("端口格式错误，无法保存");
                return;
            }

            // Only after all three ports parse is one combined command built per local interface,
            // carrying the SIP, broadcast TCP and MQTT settings together.
            if (networkInterfaceInfos.Count > 0)
            {
                //send data --> the all net interfaces
                foreach (NetworkInterfaceInfo networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    // The target is the selected device's checkedClientIp.
                    string sendData = broadcastCmdService.CmdBroadcastTCPServerConfig(networkInterfaceInfo.Address, checkedClientIp, sipServerIp, sipServerPort, sipAccount, sip_password, broadcast_server_ip.Text, port, mqttServerIp, mqttServerPort);
                    ChangeMessage(sendData);
                }
            }

        }
    }
}
