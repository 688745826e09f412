/*
 * Drives a page that sends one of three power-manager commands to the IP typed on screen and
 * decodes each reply into labels. A button click calls Send. Send builds the command bytes once,
 * sends them through every network interface held by FMain, and passes each reply straight to
 * Process. Process logs the raw reply, then reads a 1-byte address, a 2-byte command code, a body
 * whose layout depends on the command, and a 2-byte check. Decoding runs only while FMain's
 * active-page index equals 1008. Send and decode exceptions are both written to the log through
 * the delegate given to the constructor.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;
using LampConfTool.Protocol.Valdabex;
using LampConfTool.Service;
using LampConfTool.Util;
using log4net;

namespace LampConfTool.Device
{
    /// <summary>
    /// A Sunny.UI page. Its controls are declared and laid out in the designer region at the end,
    /// and that region also wires up the three button Click handlers.
    /// </summary>
    public class FValdabexPowerManagePage : UIPage
    {
        /// <summary>
        /// Send iterates over this list, so an empty list makes every button do nothing.
        /// </summary>
        private readonly List<NetworkInterfaceInfo> networkInterfaceInfos;
        /// <summary>
        /// Every log line this page produces goes to this callback: raw received bytes, parse
        /// errors and send errors.
        /// </summary>
        private readonly FMain.DelegateChangeMessage ChangeMessage;
        public FValdabexPowerManagePage(FMain.DelegateChangeMessage changeMessage)
        {
            // Creates the labels Process writes to and hooks the buttons to their handlers.
            InitializeComponent();
            // The interface list is shared with FMain, not copied, so later changes to it are seen
            // here.
            networkInterfaceInfos = FMain.networkInterfaceInfos;
            ChangeMessage = changeMessage;
        }

        /// <summary>
        /// 处理接收到的消息
        /// </summary>
        /// <param name="method">命令码</param>
        /// <param name="bytes">消息</param>
        public void Process(int method, byte[] bytes)
        {
            // Replies are shown only while this page is the active one. Otherwise they are dropped
            // without being logged.
            if (FMain.activePageIndex != 1008)
            {
                return;
            }

            // The raw bytes are logged before parsing, so a malformed reply still shows up in the
            // message log.
            string sMsg = ByteUtil.ConvertBytesToString(bytes, 0, bytes.Length, " ");
            ChangeMessage(Constant.LOG_TITLE_TCP_RECEIVE + sMsg);

            // A reply shorter than its layout makes BlockCopy throw. The catch logs this, and any
            // labels already filled keep their new text.
            try
            {
                // index is the read position. Each section copies its own length and then advances
                // index, so the sections must be read in this order.
                int index = 0;
                byte[] addr = new byte[1];
                Buffer.BlockCopy(bytes, index, addr, 0, addr.Length);
                index = index + addr.Length;
                // Each label shows the bytes through the same converter and separator used for the
                // raw log line.
                ValdabexPowerManageReceiveAddrLabel.Text = "--> " + ByteUtil.ConvertBytesToString(addr, 0, addr.Length, " ");

                byte[] receiveMethod = new byte[2];
                Buffer.BlockCopy(bytes, index, receiveMethod, 0, receiveMethod.Length);
                index = index + receiveMethod.Length;
                // The displayed code comes from the reply, but the branch below is chosen by the
                // method argument from Send, so the two can differ.
                ValdabexPowerManageReceiveMethodLabel.Text = "--> " + ByteUtil.ConvertBytesToString(receiveMethod, 0, receiveMethod.Length, " ");

                // body is only filled by the status branch. The other branches write fixed text to
                // the label directly.
                string body = "";
                if (method == (int)Method.MethodCollectDataFromPower)
                {
                    // This layout applies only to the status-query reply. Other command codes have
                    // no body, and unknown codes leave the body label unchanged.
                    byte[] msgBody = new byte[34];
                    // A full 34 bytes is copied here, so a status reply shorter than 37 bytes
                    // throws at this line and no body field is shown.
                    Buffer.BlockCopy(bytes, index, msgBody, 0, msgBody.Length);
                    index = index + msgBody.Length;

                    // Byte 0 and byte 1 of the body each pack four 2-bit fields, low bits first.
                    // For example, byte 1 = 0x9E (1001 1110) gives SupplyVoltage 2, BatVoltage 3,
                    // Fault 1 and BatFault 2. Each field is 0 to 3.
                    byte SupplyVoltage = (byte)(msgBody[1] & 0x03);
                    // Because the masks are uint literals, these fields come out as uint. Only
                    // SupplyVoltage is cast back to byte, which still holds its 0 to 3 range.
                    uint BatVoltage = ((msgBody[1] & 0x0cu) >> 2);
                    uint Fault = ((msgBody[1] & 0x30u) >> 4);
                    uint BatFault = ((msgBody[1] & 0xc0u) >> 6);
                    // Example for byte 0: 0x1B (0001 1011) gives Vno 3, Vnc 2, StatusLoad 1 and
                    // MaintenanceDischarge 0.
                    uint Vno = msgBody[0] & 0x03u;
                    uint Vnc = (msgBody[0] & 0x0cu) >> 2;
                    uint StatusLoad = (msgBody[0] & 0x30u) >> 4;
                    uint MaintenanceDischarge = (msgBody[0] & 0xc0u) >> 6;

                    // From byte 2 on, the body is sixteen big-endian 16-bit values, each high byte
                    // then low byte. For example, bytes 0x01 0x2C give 300. Each value is 0 to
                    // 65535.
                    uint FuseNoCurrent = ((uint)msgBody[2] << 8) | msgBody[3];
                    // Shifting a byte by 8 fits in an int, so casting after the shift gives the
                    // same result as casting before it.
                    uint FuseNoStatus = (uint)(msgBody[4] << 8) | msgBody[5];
                    uint FuseNoCCurrent = ((uint)msgBody[6] << 8) | msgBody[7];
                    uint FuseNoCStatus = (uint)(msgBody[8] << 8) | msgBody[9];
                    uint FuseNo1Current = ((uint)msgBody[10] << 8) | msgBody[11];
                    uint FuseNo1Status = (uint)(msgBody[12] << 8) | msgBody[13];
                    uint FuseNo2Current = ((uint)msgBody[14] << 8) | msgBody[15];
                    uint FuseNo2Status = (uint)(msgBody[16] << 8) | msgBody[17];
                    uint FuseNo3Current = ((uint)msgBody[18] << 8) | msgBody[19];
                    uint FuseNo3Status = (uint)(msgBody[20] << 8) | msgBody[21];
                    uint FuseNo4Current = ((uint)msgBody[22] << 8) | msgBody[23];
                    uint FuseNo4Status = (uint)(msgBody[24] << 8) | msgBody[25];
                    // The battery values take bytes 26 to 33. For example, 0x00 0x64 gives a
                    // capacity of 100, and byte 33 is the last byte of the 34-byte body.
                    uint BatCapacity = (uint)(msgBody[26] << 8) | msgBody[27];
                    uint BatStatus = (uint)(msgBody[28] << 8) | msgBody[29];
                    uint BatVoltageValue = (uint)(msgBody[30] << 8) | msgBody[31];
                    uint BatVoltageStatus = (uint)(msgBody[32] << 8) | msgBody[33];


                    // The body text lists the fields in the order they were decoded from the bit
                    // fields and 16-bit values.
                    body = "1路电压[" + String.Join(",", SupplyVoltage) + "] 2路电压[" + String.Join(",", BatVoltage) + "] 3路电压[" + String.Join(",", Fault) + "] 4路电压[" + String.Join(",", BatFault) + "] ";
                    // String.Join with a single value returns that value's text, so each bracket
                    // holds one decimal number, such as [300] for bytes 0x01 0x2C.
                    body += "5路电压[" + String.Join(",", Vno) + "] 6路电压[" + String.Join(",", Vnc) + "] 供电状态[" + String.Join(",", StatusLoad) + "] 维护放电状态[" + String.Join(",", MaintenanceDischarge) + "] ";
                    body += "1路电流[" + String.Join(",", FuseNoCurrent) + "] 1路状态[" + String.Join(",", FuseNoStatus) + "] 2路电流[" + String.Join(",", FuseNoCCurrent) + "] 2路状态[" + String.Join(",", FuseNoCStatus) + "] ";
                    body += "3路电流[" + String.Join(",", FuseNo1Current) + "] 3路状态[" + String.Join(",", FuseNo1Status) + "] 4路电流[" + String.Join(",", FuseNo2Current) + "] 4路状态[" + String.Join(",", FuseNo2Status) + "] ";
                    body += "5路电流[" + String.Join(",", FuseNo3Current) + "] 5路状态[" + String.Join(",", FuseNo3Status) + "] 6路电流[" + String.Join(",", FuseNo4Current) + "] 6路状态[" + String.Join(",", FuseNo4Status) + "]";
                    body += "电池容量[" + String.Join(",", BatCapacity) + "] 电池状态[" + String.Join(",", BatStatus) + "] 电池电压[" + String.Join(",", BatVoltageValue) + "] 电池电压状态[" + String.Join(",", BatVoltageStatus) + "]";
                    // The decoded text goes into one label that is twice the height of the others
                    // and spans the page width.
                    ValdabexPowerManageReceiveMsgBodyLabel.Text = "--> " + body;
                }
                else if (method == (int)Method.MethodPowerOutDischarge)
                {
                    // A discharge reply has no body to decode, so the label only confirms which
                    // command was answered.
                    ValdabexPowerManageReceiveMsgBodyLabel.Text = "--> 维护放电";
                }
                else if (method == (int)Method.MethodPowerOutUnDischarge)
                {
                    ValdabexPowerManageReceiveMsgBodyLabel.Text = "--> 结束维护放电";
                }


                // The 2-byte check follows the body. For commands 2 and 3 there is no body, so the
                // check is read at offset 3. A reply needs at least 39 bytes for command 1 and 5
                // bytes for commands 2 and 3.
                byte[] verBytes = new byte[2];
                // After a status reply index is 37, so a 39-byte reply has its check at bytes 37
                // and 38. After any other code index stays at 3.
                Buffer.BlockCopy(bytes, index, verBytes, 0, 2);
                // The check bytes are displayed as received.
                ValdabexPowerManageReceiveVerLabel.Text = "--> " + ByteUtil.ConvertBytesToString(verBytes, 0, verBytes.Length, " ");

            }
            catch (Exception e)
            {
                // A parse error is logged with the receive-process prefix and the method returns
                // normally, so Send's loop carries on with the next interface.
                ChangeMessage(Constant.LOG_TITLE_TCP_RECEIVE_PROCESS + "处理消息异常，" + e);
            }
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="method"></param>
        private void Send(int method)
        {
            //目标IP
            string targetIp = ValdabexPowerManageClientIpTextBox.Text;

            //监听端口
            int listenPrisavexPowerLocalPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenPrisavexPowerLocalPort"]);
            // The command message is built once and reused for every interface.
            PowerProtocol powerProtocol = new PowerProtocol();
            // CreateMsg gets only the command code. The target IP is not part of the bytes built
            // here.
            byte[] cmdMsg = powerProtocol.CreateMsg(method);
            // One service instance serves every interface in the loop.
            ValdabexPowerService valdabexPowerService = new ValdabexPowerService();
            // With no interfaces, nothing is sent and nothing is logged.
            if (networkInterfaceInfos.Count > 0)
            {
                // Each interface sends and then processes its reply before the next one starts.
                // With several interfaces, the labels end up showing the last reply.
                foreach (var network in FMain.networkInterfaceInfos)
                {
                    // The same configured port is used as both the local port and the device port.
                    byte[] receiveBytes = valdabexPowerService.SendPowerCmd(network.Address, listenPrisavexPowerLocalPort, targetIp, listenPrisavexPowerLocalPort, method, cmdMsg);
                    // Process runs on the calling thread for each reply. If the page is not active
                    // at that moment, Process discards the reply.
                    Process(method, receiveBytes);
                }
            }
        }

        /// <summary>
        /// Send errors, including a bad configured port value, are logged instead of propagating to
        /// the UI thread.
        /// </summary>
        private void ValdabexPowerManageSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Command 1 queries status, 2 starts maintenance discharge and 3 stops it. These
                // codes must match the ones Process decodes.
                Send((int)Method.MethodCollectDataFromPower);
            }
            catch (Exception ex)
            {
                // The send-title prefix separates these errors from the receive-side errors that
                // Process logs.
                ChangeMessage(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        /// <summary>
        /// Same pattern as the search handler, but with the start-discharge command code.
        /// </summary>
        private void ValdabexPowerManageDischargeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Process decodes the reply to this code as the start-discharge confirmation.
                Send((int)Method.MethodPowerOutDischarge);
            }
            catch (Exception ex)
            {
                ChangeMessage(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        /// <summary>
        /// Same pattern again, with the stop-discharge command code.
        /// </summary>
        private void ValdabexPowerManageUnDischargeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Process decodes the reply to this code as the stop-discharge confirmation.
                Send((int)Method.MethodPowerOutUnDischarge);
            }
            catch (Exception ex)
            {
                ChangeMessage(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        #region 自动生成代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so it stays null and only base.Dispose
            // releases resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls named ...Label show decoded reply values. The ...MarkLabel controls are the
        /// fixed captions to their left.
        /// </summary>
        private UIButton ValdabexPowerManageSearchButton;
        /// <summary>
        /// Send reads this control's Text as the target IP at every click, so edits take effect on
        /// the next command.
        /// </summary>
        private UIIPTextBox ValdabexPowerManageClientIpTextBox;
        private UILabel ValdabexPowerManageClientIpLabel;
        private UILabel ValdabexPowerManageReceiveAddrLabel;
        private UIMarkLabel ValdabexPowerManageReceiveAddrMarkLabel;
        private UIMarkLabel ValdabexPowerManageReceiveVerMarkLabel;
        /// <summary>
        /// This label shows the two bytes that follow the body, which Process reads at offset 3 or
        /// 37.
        /// </summary>
        private UILabel ValdabexPowerManageReceiveVerLabel;
        private UIMarkLabel ValdabexPowerManageReceiveMsgBodyMarkLabel;
        /// <summary>
        /// This label receives either the decoded status text or one of the two discharge
        /// confirmations.
        /// </summary>
        private UILabel ValdabexPowerManageReceiveMsgBodyLabel;
        private UIMarkLabel ValdabexPowerManageReceiveMethodMarkLabel;
        /// <summary>
        /// This label shows the command code as it was received, whichever branch decoded the body.
        /// </summary>
        private UILabel ValdabexPowerManageReceiveMethodLabel;
        /// <summary>
        /// Its handler sends the start-discharge command.
        /// </summary>
        private UIButton ValdabexPowerManageDischargeButton;
        /// <summary>
        /// Its handler sends the stop-discharge command.
        /// </summary>
        private UIButton ValdabexPowerManageUnDischargeButton;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FValdabexPowerManagePage));
            this.ValdabexPowerManageSearchButton = new Sunny.UI.UIButton();
            this.ValdabexPowerManageClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ValdabexPowerManageClientIpLabel = new Sunny.UI.UILabel();
            this.ValdabexPowerManageReceiveAddrLabel = new Sunny.UI.UILabel();
            this.ValdabexPowerManageReceiveAddrMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ValdabexPowerManageReceiveVerMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ValdabexPowerManageReceiveVerLabel = new Sunny.UI.UILabel();
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ValdabexPowerManageReceiveMsgBodyLabel = new Sunny.UI.UILabel();
            this.ValdabexPowerManageReceiveMethodMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ValdabexPowerManageReceiveMethodLabel = new Sunny.UI.UILabel();
            this.ValdabexPowerManageDischargeButton = new Sunny.UI.UIButton();
            this.ValdabexPowerManageUnDischargeButton = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // ValdabexPowerManageSearchButton
            // 
            this.ValdabexPowerManageSearchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ValdabexPowerManageSearchButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageSearchButton.Location = new System.Drawing.Point(251, 16);
            this.ValdabexPowerManageSearchButton.Margin = new System.Windows.Forms.Padding(0);
            this.ValdabexPowerManageSearchButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ValdabexPowerManageSearchButton.Name = "ValdabexPowerManageSearchButton";
            this.ValdabexPowerManageSearchButton.Size = new System.Drawing.Size(120, 30);
            this.ValdabexPowerManageSearchButton.TabIndex = 3;
            this.ValdabexPowerManageSearchButton.Text = "搜索设备";
            this.ValdabexPowerManageSearchButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageSearchButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ValdabexPowerManageSearchButton.Click += new System.EventHandler(this.ValdabexPowerManageSearchButton_Click);
            // 
            // ValdabexPowerManageClientIpTextBox
            // 
            this.ValdabexPowerManageClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageClientIpTextBox.Location = new System.Drawing.Point(88, 16);
            this.ValdabexPowerManageClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ValdabexPowerManageClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ValdabexPowerManageClientIpTextBox.Name = "ValdabexPowerManageClientIpTextBox";
            this.ValdabexPowerManageClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ValdabexPowerManageClientIpTextBox.ShowText = false;
            this.ValdabexPowerManageClientIpTextBox.Size = new System.Drawing.Size(150, 30);
            this.ValdabexPowerManageClientIpTextBox.TabIndex = 10;
            this.ValdabexPowerManageClientIpTextBox.Text = "192.168.16.111";
            this.ValdabexPowerManageClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ValdabexPowerManageClientIpTextBox.Value = ((System.Net.IPAddress)(resources.GetObject("ValdabexPowerManageClientIpTextBox.Value")));
            this.ValdabexPowerManageClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageClientIpLabel
            // 
            this.ValdabexPowerManageClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageClientIpLabel.Location = new System.Drawing.Point(1, 16);
            this.ValdabexPowerManageClientIpLabel.Name = "ValdabexPowerManageClientIpLabel";
            this.ValdabexPowerManageClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ValdabexPowerManageClientIpLabel.TabIndex = 9;
            this.ValdabexPowerManageClientIpLabel.Text = "IP地址";
            this.ValdabexPowerManageClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ValdabexPowerManageClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveAddrLabel
            // 
            this.ValdabexPowerManageReceiveAddrLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveAddrLabel.Location = new System.Drawing.Point(416, 70);
            this.ValdabexPowerManageReceiveAddrLabel.Name = "ValdabexPowerManageReceiveAddrLabel";
            this.ValdabexPowerManageReceiveAddrLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveAddrLabel.TabIndex = 97;
            this.ValdabexPowerManageReceiveAddrLabel.Text = "-->";
            this.ValdabexPowerManageReceiveAddrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveAddrLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveAddrMarkLabel
            // 
            this.ValdabexPowerManageReceiveAddrMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveAddrMarkLabel.Location = new System.Drawing.Point(25, 70);
            this.ValdabexPowerManageReceiveAddrMarkLabel.Name = "ValdabexPowerManageReceiveAddrMarkLabel";
            this.ValdabexPowerManageReceiveAddrMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ValdabexPowerManageReceiveAddrMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveAddrMarkLabel.TabIndex = 84;
            this.ValdabexPowerManageReceiveAddrMarkLabel.Text = "传感器地址";
            this.ValdabexPowerManageReceiveAddrMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveAddrMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveVerMarkLabel
            // 
            this.ValdabexPowerManageReceiveVerMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveVerMarkLabel.Location = new System.Drawing.Point(25, 328);
            this.ValdabexPowerManageReceiveVerMarkLabel.Name = "ValdabexPowerManageReceiveVerMarkLabel";
            this.ValdabexPowerManageReceiveVerMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ValdabexPowerManageReceiveVerMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveVerMarkLabel.TabIndex = 96;
            this.ValdabexPowerManageReceiveVerMarkLabel.Text = "检验位 2字节 CRC16";
            this.ValdabexPowerManageReceiveVerMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveVerMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveVerLabel
            // 
            this.ValdabexPowerManageReceiveVerLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveVerLabel.Location = new System.Drawing.Point(416, 328);
            this.ValdabexPowerManageReceiveVerLabel.Name = "ValdabexPowerManageReceiveVerLabel";
            this.ValdabexPowerManageReceiveVerLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveVerLabel.TabIndex = 95;
            this.ValdabexPowerManageReceiveVerLabel.Text = "-->";
            this.ValdabexPowerManageReceiveVerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveVerLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveMsgBodyMarkLabel
            // 
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.Location = new System.Drawing.Point(25, 181);
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.Name = "ValdabexPowerManageReceiveMsgBodyMarkLabel";
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.TabIndex = 94;
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.Text = "消息体";
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveMsgBodyMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveMsgBodyLabel
            // 
            this.ValdabexPowerManageReceiveMsgBodyLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveMsgBodyLabel.Location = new System.Drawing.Point(25, 231);
            this.ValdabexPowerManageReceiveMsgBodyLabel.Name = "ValdabexPowerManageReceiveMsgBodyLabel";
            this.ValdabexPowerManageReceiveMsgBodyLabel.Size = new System.Drawing.Size(1155, 60);
            this.ValdabexPowerManageReceiveMsgBodyLabel.TabIndex = 93;
            this.ValdabexPowerManageReceiveMsgBodyLabel.Text = "-->";
            this.ValdabexPowerManageReceiveMsgBodyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveMsgBodyLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveMethodMarkLabel
            // 
            this.ValdabexPowerManageReceiveMethodMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveMethodMarkLabel.Location = new System.Drawing.Point(25, 124);
            this.ValdabexPowerManageReceiveMethodMarkLabel.Name = "ValdabexPowerManageReceiveMethodMarkLabel";
            this.ValdabexPowerManageReceiveMethodMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ValdabexPowerManageReceiveMethodMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveMethodMarkLabel.TabIndex = 86;
            this.ValdabexPowerManageReceiveMethodMarkLabel.Text = "命令码";
            this.ValdabexPowerManageReceiveMethodMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveMethodMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageReceiveMethodLabel
            // 
            this.ValdabexPowerManageReceiveMethodLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageReceiveMethodLabel.Location = new System.Drawing.Point(416, 124);
            this.ValdabexPowerManageReceiveMethodLabel.Name = "ValdabexPowerManageReceiveMethodLabel";
            this.ValdabexPowerManageReceiveMethodLabel.Size = new System.Drawing.Size(360, 30);
            this.ValdabexPowerManageReceiveMethodLabel.TabIndex = 85;
            this.ValdabexPowerManageReceiveMethodLabel.Text = "-->";
            this.ValdabexPowerManageReceiveMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ValdabexPowerManageReceiveMethodLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ValdabexPowerManageDischargeButton
            // 
            this.ValdabexPowerManageDischargeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ValdabexPowerManageDischargeButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageDischargeButton.Location = new System.Drawing.Point(385, 16);
            this.ValdabexPowerManageDischargeButton.Margin = new System.Windows.Forms.Padding(0);
            this.ValdabexPowerManageDischargeButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ValdabexPowerManageDischargeButton.Name = "ValdabexPowerManageDischargeButton";
            this.ValdabexPowerManageDischargeButton.Size = new System.Drawing.Size(120, 30);
            this.ValdabexPowerManageDischargeButton.TabIndex = 98;
            this.ValdabexPowerManageDischargeButton.Text = "维护放电";
            this.ValdabexPowerManageDischargeButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageDischargeButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ValdabexPowerManageDischargeButton.Click += new System.EventHandler(this.ValdabexPowerManageDischargeButton_Click);
            // 
            // ValdabexPowerManageUnDischargeButton
            // 
            this.ValdabexPowerManageUnDischargeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ValdabexPowerManageUnDischargeButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageUnDischargeButton.Location = new System.Drawing.Point(520, 16);
            this.ValdabexPowerManageUnDischargeButton.Margin = new System.Windows.Forms.Padding(0);
            this.ValdabexPowerManageUnDischargeButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ValdabexPowerManageUnDischargeButton.Name = "ValdabexPowerManageUnDischargeButton";
            this.ValdabexPowerManageUnDischargeButton.Size = new System.Drawing.Size(120, 30);
            this.ValdabexPowerManageUnDischargeButton.TabIndex = 99;
            this.ValdabexPowerManageUnDischargeButton.Text = "结束维护放电";
            this.ValdabexPowerManageUnDischargeButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValdabexPowerManageUnDischargeButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ValdabexPowerManageUnDischargeButton.Click += new System.EventHandler(this.ValdabexPowerManageUnDischargeButton_Click);
            // 
            // FValdabexPowerManagePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.ValdabexPowerManageUnDischargeButton);
            this.Controls.Add(this.ValdabexPowerManageDischargeButton);
            this.Controls.Add(this.ValdabexPowerManageReceiveAddrLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveAddrMarkLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveVerMarkLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveVerLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveMsgBodyMarkLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveMsgBodyLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveMethodMarkLabel);
            this.Controls.Add(this.ValdabexPowerManageReceiveMethodLabel);
            this.Controls.Add(this.ValdabexPowerManageClientIpTextBox);
            this.Controls.Add(this.ValdabexPowerManageClientIpLabel);
            this.Controls.Add(this.ValdabexPowerManageSearchButton);
            this.Name = "FValdabexPowerManagePage";
            this.Text = "FValdabexPowerManagePage";
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


    }
}
