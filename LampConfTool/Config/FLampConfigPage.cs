/*
 * Lists the lamp devices that answer a search and lets the user send new network and server
 * settings to the one picked in the grid. The search button sends a search command from each local
 * interface address; replies arrive later through ProcessReceive, which turns each matching JSON
 * reply into a grid row keyed by MAC. Clicking a row stores that device's MAC and IP in
 * checkedClientMac and checkedClientIp, enables both forms and fills them from the row. Each save
 * button reads its form and sends one command per interface, passing the stored MAC and IP to name
 * the target device. Every command result and error string goes to the ChangeMessage callback.
 */
using System;
using System.Windows.Forms;
using LampConfTool.Service;
using LampConfTool.Util;
using System.Collections.Generic;
using LampConfTool.Data;
using Newtonsoft.Json.Linq;
using System.Text;

namespace LampConfTool.Config
{
    public partial class FLampConfigPage : Sunny.UI.UIPage
    {
        #region 字段

        /// <summary>
        /// The list object held by FMain.networkInterfaceInfos, assigned in the constructor. The
        /// handlers read only its Count here and loop over FMain's field.
        /// </summary>
        private readonly List<NetworkInterfaceInfo> networkInterfaceInfos;
        /// <summary>
        /// Supplied by the owning form. All status text, command logs and errors from this page are
        /// passed to it.
        /// </summary>
        private readonly FMain.DelegateChangeMessage ChangeMessage;

        /// <summary>
        /// Null until a row is clicked. While it is null or empty, both forms stay disabled and
        /// both save handlers refuse to send.
        /// </summary>
        public string checkedClientMac;
        public string checkedClientIp;

        #endregion

        #region 方法

        /// <summary>
        /// InitializeComponent must run first, because the Load methods below touch its controls.
        /// checkedClientMac is still null here, so both forms start disabled.
        /// </summary>
        public FLampConfigPage(FMain.DelegateChangeMessage delegateChangeMessage)
        {
            InitializeComponent();

            this.networkInterfaceInfos = FMain.networkInterfaceInfos;
            this.ChangeMessage = delegateChangeMessage;

            this.LoadLampDataGridView();
            this.LoadLampNetConfigFormStatus();
            this.LoadLampServerConfigFormStatus();
        }

        #region 表格

        /// <summary>
        /// The column order matters. AddLampDataGridViewRow fills the cells by position in this
        /// order, and AddOrUpdateLampDataGridView reads the MAC from index 5, so MAC must stay the
        /// sixth column.
        /// </summary>
        private void LoadLampDataGridView() 
        {
            LampDataGridView.AddColumn("Wifi名称", "WifiName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("Wifi密码", "WifiPassword", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("IP", "Ip", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("子网掩码", "NetMask", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("网关", "Gateway", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("MAC", "Mac", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("SIP账号", "SipAccount", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("API服务地址", "ApiServerIp", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("API服务端口", "ApiServerPort", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.AddColumn("固件版本", "Version", 100, DataGridViewContentAlignment.MiddleCenter, true);
            LampDataGridView.ReadOnly = true;
        }

        /// <summary>
        /// Only sends the search. The devices' answers are handled in ProcessReceive, not here. The
        /// string returned for each interface is only logged. With no interfaces, nothing is sent
        /// and nothing is logged.
        /// </summary>
        private void LampSearchButton_Click(object sender, EventArgs e)
        {
            LampCmdService cmdService = new LampCmdService();

            if (this.networkInterfaceInfos.Count > 0)
            {
                foreach (var networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    // 搜索设备
                    string log = cmdService.CmdLampDeviceSearch(networkInterfaceInfo.Address);

                    ChangeMessage(log);
                }
            }
        }

        /// <summary>
        /// Replies are dropped unless FMain.activePageIndex is 1003. The bytes are decoded as UTF-8
        /// and logged before parsing, so even text that fails to parse is logged. A parse failure
        /// is then caught and reported through ChangeMessage.
        /// </summary>
        public void ProcessReceive(byte[] message)
        {
            if (FMain.activePageIndex != 1003)
            {
                return;
            }

            string messageStr = Encoding.UTF8.GetString(message);
            LogUtil.Debug(Constant.LOG_TITLE_UDP_RECEIVE + messageStr);

            try
            {
                JObject jsonObject = JObject.Parse(messageStr);
                int cmd = JsonUtil.GetInt(jsonObject, "cmd");
                string mac = JsonUtil.GetString(jsonObject, "mac");

                // Only cmd 2001 is handled; any other cmd is ignored without a message.
                if (cmd == 2001)
                {
                    this.ChangeMessage(Constant.LOG_TITLE_UDP_RECEIVE_PROCESS + "处理 [搜索设备] 回应消息 --> 高配矿灯");

                    LampCmdService lampCmdService = new LampCmdService();
                    LampDevice lampDevice = lampCmdService.GetReceiveLampDevice(messageStr);

                    // A reply adds a row only if it parses to a device whose Type is the lamp
                    // type; anything else is skipped.
                    if (lampDevice != null && lampDevice.Type == Constant.DEVICE_TYPE_LAMP)
                    {
                        //添加至列表
                        this.AddOrUpdateLampDataGridView(lampDevice);
                    }
                }
            }
            catch (Exception e)
            {
                this.ChangeMessage(Constant.LOG_TITLE_UDP_RECEIVE_PROCESS + "处理消息异常，" + e);
            }
        }

        /// <summary>
        /// Repeated replies from one device keep a single row, because the row is found by MAC. The
        /// search scans rows in order and stops at the first match. For example, with rows for MACs
        /// A and B, a reply from B rewrites row 1, while a reply from C is appended as a third row.
        /// The empty-grid branch does the same as the no-match branch.
        /// </summary>
        private void AddOrUpdateLampDataGridView(LampDevice lampDevice)
        {
            if (LampDataGridView.Rows.Count == 0)
            {
                AddLampDataGridViewRow(lampDevice);
            }
            else
            {
                bool hasMac = false;
                int index = -1;

                for (int i = 0; i < LampDataGridView.Rows.Count; i++)
                {
                    // Position 5 is the MAC column as laid out in LoadLampDataGridView.
                    string macValue = LampDataGridView.Rows[i].Cells[5].Value.ToString();
                    if (lampDevice.Mac == macValue)
                    {
                        hasMac = true;
                        index = i;
                        break;
                    }
                }

                if (!hasMac)
                {
                    AddLampDataGridViewRow(lampDevice);
                }
                else
                {
                    SetLampDataGridViewRow(index, lampDevice);
                }
            }
        }

        /// <summary>
        /// Values go in column order. The port is stored as text here but as an int by
        /// SetLampDataGridViewRow; GetLampDataGridViewRow reads it back with Convert.ToInt32, which
        /// handles both forms.
        /// </summary>
        private void AddLampDataGridViewRow(LampDevice lampDevice)
        {
            string[] rowValues = { lampDevice.WifiName, lampDevice.WifiPassword, lampDevice.Ip, lampDevice.NetMask, lampDevice.Gateway, lampDevice.Mac, lampDevice.SipAccount, lampDevice.ApiServerIp, lampDevice.ApiServerPort.ToString(), lampDevice.Version };
            LampDataGridView.Rows.Add(rowValues);
        }

        /// <summary>
        /// The row is found by MAC, so the MAC cell is left as it is. Cells here are looked up by
        /// header text; the click handler's "Mac" and "Ip" find the "MAC" and "IP" columns, as
        /// column names are matched ignoring case.
        /// </summary>
        private void SetLampDataGridViewRow(int index, LampDevice lampDevice)
        {
            LampDataGridView.Rows[index].Cells["Wifi名称"].Value = lampDevice.WifiName;
            LampDataGridView.Rows[index].Cells["Wifi密码"].Value = lampDevice.WifiPassword;
            LampDataGridView.Rows[index].Cells["IP"].Value = lampDevice.Ip;
            LampDataGridView.Rows[index].Cells["子网掩码"].Value = lampDevice.NetMask;
            LampDataGridView.Rows[index].Cells["网关"].Value = lampDevice.Gateway;
            LampDataGridView.Rows[index].Cells["SIP账号"].Value = lampDevice.SipAccount;
            LampDataGridView.Rows[index].Cells["API服务地址"].Value = lampDevice.ApiServerIp;
            LampDataGridView.Rows[index].Cells["API服务端口"].Value = lampDevice.ApiServerPort;
            LampDataGridView.Rows[index].Cells["固件版本"].Value = lampDevice.Version;
        }

        /// <summary>
        /// Rebuilds a device from the cells of one row. Type is set to the lamp type because the
        /// grid has no type column, and only lamp devices are ever added. A null cell value would
        /// throw on ToString.
        /// </summary>
        private LampDevice GetLampDataGridViewRow(DataGridViewRow row)
        {
            string wifiName = row.Cells["Wifi名称"].Value.ToString();
            string wifiPassword = row.Cells["Wifi密码"].Value.ToString();
            string ip = row.Cells["IP"].Value.ToString();
            string netMask = row.Cells["子网掩码"].Value.ToString();
            string gateway = row.Cells["网关"].Value.ToString();
            string mac = row.Cells["MAC"].Value.ToString();
            string sipAccount = row.Cells["SIP账号"].Value.ToString();
            string apiServerIp = row.Cells["API服务地址"].Value.ToString();
            int apiServerPort = Convert.ToInt32(row.Cells["API服务端口"].Value);
            string version = row.Cells["固件版本"].Value.ToString();

            LampDevice lampDevice = new LampDevice();
            lampDevice.Type = Constant.DEVICE_TYPE_LAMP;
            lampDevice.WifiName = wifiName;
            lampDevice.WifiPassword = wifiPassword;
            lampDevice.Ip = ip;
            lampDevice.NetMask = netMask;
            lampDevice.Gateway = gateway;
            lampDevice.Mac = mac;
            lampDevice.SipAccount = sipAccount;
            lampDevice.ApiServerIp = apiServerIp;
            lampDevice.ApiServerPort = apiServerPort;
            lampDevice.Version = version;
            return lampDevice;
        }

        /// <summary>
        /// The row is taken from the grid's SelectedIndex rather than from e.RowIndex. An index of
        /// -1 means nothing is selected, so the click is ignored.
        /// </summary>
        private void LampDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = LampDataGridView.SelectedIndex;
            if (index == -1)
            {
                return;
            }

            DataGridViewRow row = LampDataGridView.Rows[index];
            String mac = row.Cells["Mac"].Value.ToString();
            String ip = row.Cells["Ip"].Value.ToString();

            // The MAC and IP come from the row, that is, from the device's last reply. Later edits
            // in the IP box do not change the IP used to address the device when saving.
            this.checkedClientMac = mac;
            this.checkedClientIp = ip;

            this.ChangeMessage("选择设备的索引：" + index + "，Mac：" + mac + "，IP：" + ip);

            // Enabling happens before filling, and both steps use the values just stored. A row
            // with an empty MAC still fills the forms but leaves them disabled.
            this.LoadLampNetConfigFormStatus();
            this.LoadLampServerConfigFormStatus();
            this.SetLampNetConfigFormInput(row);
            this.SetLampServerConfigFormInput(row);
        }

        #endregion

        #region 表单

        /// <summary>
        /// Everything is disabled first, then re-enabled only when a MAC has been chosen. Calling
        /// this method at any time therefore leaves the form in the state that matches
        /// checkedClientMac.
        /// </summary>
        private void LoadLampNetConfigFormStatus()
        {
            LampWifiNameTextBox.Enabled = false;
            LampWifiPasswordTextBox.Enabled = false;
            LampClientIpTextBox.Enabled = false;
            LampClientNetMaskTextBox.Enabled = false;
            LampClientGatewayTextBox.Enabled = false;
            LampNetConfigSaveButton.Enabled = false;

            if (!string.IsNullOrEmpty(this.checkedClientMac))
            {
                LampWifiNameTextBox.Enabled = true;
                LampWifiPasswordTextBox.Enabled = true;
                LampClientIpTextBox.Enabled = true;
                LampClientNetMaskTextBox.Enabled = true;
                LampClientGatewayTextBox.Enabled = true;
                LampNetConfigSaveButton.Enabled = true;
            }
        }

        /// <summary>
        /// Follows the same rule as LoadLampNetConfigFormStatus, for the server fields and their
        /// save button.
        /// </summary>
        private void LoadLampServerConfigFormStatus() 
        {
            LampSipAccountTextBox.Enabled = false;
            LampApiServerIpTextBox.Enabled = false;
            LampApiServerPortTextBox.Enabled = false;
            LampServerConfigSaveButton.Enabled = false;

            if (!string.IsNullOrEmpty(this.checkedClientMac))
            {
                LampSipAccountTextBox.Enabled = true;
                LampApiServerIpTextBox.Enabled = true;
                LampApiServerPortTextBox.Enabled = true;
                LampServerConfigSaveButton.Enabled = true;
            }
        }

        /// <summary>
        /// The inputs are refilled from the grid row on every click, so unsaved edits are replaced
        /// when the user clicks any row.
        /// </summary>
        private void SetLampNetConfigFormInput(DataGridViewRow row) 
        {
            LampDevice lampDevice = this.GetLampDataGridViewRow(row);

            LampWifiNameTextBox.Text = lampDevice.WifiName;
            LampWifiPasswordTextBox.Text = lampDevice.WifiPassword;
            LampClientIpTextBox.Text = lampDevice.Ip;
            LampClientNetMaskTextBox.Text = lampDevice.NetMask;
            LampClientGatewayTextBox.Text = lampDevice.Gateway;
        }

        /// <summary>
        /// The port, held as an int in the rebuilt device, is shown as its decimal text.
        /// </summary>
        private void SetLampServerConfigFormInput(DataGridViewRow row)
        {
            LampDevice lampDevice = this.GetLampDataGridViewRow(row);

            LampSipAccountTextBox.Text = lampDevice.SipAccount;
            LampApiServerIpTextBox.Text = lampDevice.ApiServerIp;
            LampApiServerPortTextBox.Text = lampDevice.ApiServerPort.ToString();
        }

        #endregion

        #region 保存

        /// <summary>
        /// The new values are sent exactly as typed; no format check is made here. The stored MAC
        /// and IP identify the device, and one command is sent and logged per local interface.
        /// </summary>
        private void LampNetConfigSaveButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.checkedClientMac))
            {
                ChangeMessage("设备缺少Mac地址，无法保存");
                return;
            }

            string lampWifiName = LampWifiNameTextBox.Text;
            string lampWifiPassword = LampWifiPasswordTextBox.Text;
            string lampClientIp = LampClientIpTextBox.Text;
            string lampClientNetMask = LampClientNetMaskTextBox.Text;
            string lampClientGateway = LampClientGatewayTextBox.Text;

            LampCmdService cmdService = new LampCmdService();

            if (this.networkInterfaceInfos.Count > 0)
            {
                foreach (var networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    // 保存网络配置
                    string log = cmdService.CmdLampNetConfig(networkInterfaceInfo.Address, this.checkedClientMac, this.checkedClientIp, lampWifiName, lampWifiPassword, lampClientIp, lampClientNetMask, lampClientGateway);
                    ChangeMessage(log);
                }
            }
        }

        /// <summary>
        /// Sends one command per local interface, addressed by the stored MAC and IP. The port is
        /// the only field checked before sending.
        /// </summary>
        private void LampServerConfigSaveButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.checkedClientMac))
            {
                ChangeMessage("设备缺少Mac地址，无法保存");
                return;
            }

            string sipAccount = LampSipAccountTextBox.Text;
            string apiServerIp = LampApiServerIpTextBox.Text;
            // The port text must parse as an int. Empty or non-numeric text is reported and
            // nothing is sent.
            if (!int.TryParse(LampApiServerPortTextBox.Text, out int apiServerPort))
            {
                ChangeMessage("端口格式错误，无法保存");
                return;
            }

            LampCmdService cmdService = new LampCmdService();

            if (this.networkInterfaceInfos.Count > 0)
            {
                foreach (var networkInterfaceInfo in FMain.networkInterfaceInfos)
                {
                    // 保存服务配置
                    string log = cmdService.CmdLampServerConfig(networkInterfaceInfo.Address, this.checkedClientMac, this.checkedClientIp, sipAccount, apiServerIp, apiServerPort);
                    ChangeMessage(log);
                }
            }
        }

        #endregion

        #endregion
    }
}
