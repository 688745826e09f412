/*
 * Sends one command frame to a power unit at the IP typed on the page and decodes the reply into a
 * column of labels. A button click calls Send with a command code. Send builds the frame once,
 * sends it from each local network interface in FMain's shared list, and passes each reply
 * synchronously to Process together with the code that was sent. Process logs the reply in hex,
 * then walks it with a byte index through address, fixed byte, method byte, content and two check
 * bytes, writing each to its label. Errors raised during a click are reported through the
 * ChangeMessage delegate.
 */
using LampConfTool.Protocol.Zennedor;
using LampConfTool.Service;
using LampConfTool.Util;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;

namespace LampConfTool.Device
{
    /// <summary>
    /// Page that sends power-unit commands 0x01 to 0x05 to the IP in the text box and shows each
    /// field of the reply.
    /// </summary>
    public class FZennedorPowerManagePage : UIPage
    {
        /// <summary>
        /// The same list object as FMain.networkInterfaceInfos, taken at construction; Send tests
        /// this field for emptiness but loops over FMain's list directly.
        /// </summary>
        private readonly List<NetworkInterfaceInfo> networkInterfaceInfos;

        /// <summary>
        /// Logging callback used for the hex dump of each reply, for decode errors in Process and
        /// for send errors in the click handlers.
        /// </summary>
        private readonly FMain.DelegateChangeMessage ChangeMessage;

        private UIIPTextBox ZennedorPowerManageClientIpTextBox;
        private UILabel ZennedorPowerManageClientIpLabel;
        private UIButton ZennedorPowerManageCollectPowerStatusButton;
        private UIButton ZennedorPowerManageCollectPowerOutButton;
        private UIButton ZennedorPowerManageCollectBatteryStatusButton;
        private UILabel ZennedorPowerManageReceiveAddrLabel;
        private UIMarkLabel ZennedorPowerManageReceiveAddrMarkLabel;
        private UILabel ZennedorPowerManageReceiveFixLabel;
        private UIMarkLabel ZennedorPowerManageReceiveFixMarkLabel;
        private UILabel ZennedorPowerManageReceiveMethodLabel;
        private UIMarkLabel ZennedorPowerManageReceiveMethodMarkLabel;
        private UIMarkLabel ZennedorPowerManageReceiveVerMarkLabel;
        private UILabel ZennedorPowerManageReceiveVerLabel;
        private UIMarkLabel ZennedorPowerManageReceiveContentMarkLabel;
        private UILabel ZennedorPowerManageReceiveContentLabel;
        private UIButton ZennedorPowerManageUnDischargeButton;
        private UIButton ZennedorPowerManageDischargeButton;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;

        public FZennedorPowerManagePage(FMain.DelegateChangeMessage changeMessage)
        {
            // Must run before anything else, since Process and Send read the controls it creates.
            InitializeComponent();
            networkInterfaceInfos = FMain.networkInterfaceInfos;
            ChangeMessage = changeMessage;
        }

        /// <summary>
        /// Decodes a reply frame into the labels. Method is the command code that was sent, not the
        /// method byte of the reply. A null array throws before the try, so the caller's catch
        /// handles it.
        /// </summary>
        public void Process(int method, byte[] bytes)
        {
            // Replies are decoded and logged only while page 1009 is active; otherwise they are
            // dropped without a log entry.
            if (FMain.activePageIndex != 1009)
            {
                return;
            }
            string bytesHexStr = ByteUtil.ConvertBytesToString(bytes, 0, bytes.Length, " ");

            // Logging happens before any decoding, so a malformed reply still appears in the log
            // in full.
            ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_RECEIVE + bytesHexStr);
            try
            {
                // Read cursor into the reply; after the address, fixed and method bytes it stands
                // at 3, where the content starts.
                int index = 0;

                // 传感器地址 1字节
                byte[] address = new byte[1];
                Buffer.BlockCopy(bytes, index, address, 0, address.Length);
                index += address.Length;

                ZennedorPowerManageReceiveAddrLabel.Text = "--> " + ByteUtil.ConvertBytesToString(address, 0, address.Length, " ");

                // 固定位 1字节 0x04
                byte[] fix = new byte[1];
                Buffer.BlockCopy(bytes, index, fix, 0, fix.Length);
                index += fix.Length;
                ZennedorPowerManageReceiveFixLabel.Text = "--> " + ByteUtil.ConvertBytesToString(fix, 0, fix.Length, " ");

                // 方法位 1字节
                byte[] mtd = new byte[1];
                Buffer.BlockCopy(bytes, index, mtd, 0, mtd.Length);
                index += mtd.Length;
                ZennedorPowerManageReceiveMethodLabel.Text = "--> " + ByteUtil.ConvertBytesToString(mtd, 0, mtd.Length, " ");

                // 长度位 1字节
                int contentLength = mtd[0];
                // 内容
                byte[] content = new byte[contentLength];
                // If the reply is shorter than the declared length, BlockCopy throws and the catch
                // below logs it. Labels already filled in keep the values from this reply, while
                // the later labels keep the previous ones.
                Buffer.BlockCopy(bytes, index, content, 0, contentLength);
                index += contentLength;

                // Stays empty unless one of the length/method cases below fills it.
                string contentMsg = "";

                // The content is chosen by its length first and only then, for two-byte content,
                // by the code that was sent.
                if (contentLength == 2)
                {
                    if (method == 0x01)
                    {
                        // Two-bit fields of the second content byte. For example, 0x0B gives
                        // status1 = 3 (bits 0-1) and status2 = 2 (bits 2-3).
                        uint powerStatus1 = (uint)((content[1] & 0x03));
                        uint powerStatus2 = (uint)((content[1] & 0x0C) >> 2);

                        // string.Join with a single value yields just its decimal text, so status1
                        // = 3 shows as "电源状态1[3]".
                        contentMsg = "电源状态1[" + string.Join(",", powerStatus1) + "] 电源状态2[" + string.Join(",", powerStatus2) + "]";
                    }
                    else if (method == (int)Method.PowerOutMissionBattery)
                    {
                        // Same bit-0-1 extraction as the 0x01 case.
                        uint powerStatus1 = (uint)((content[1] & 0x03));
                        // The whole second byte is shown as the battery status, so its low two
                        // bits also appear as status1.
                        uint batteryStatus = (uint)(content[1] & 0xFF);

                        contentMsg = "电源状态1[" + string.Join(",", powerStatus1) + "] 电池状态[" + string.Join(",", batteryStatus) + "]";
                    }
                }
                else if (contentLength == 8)
                {
                    // Each of the four outputs uses a byte pair: the top two bits of the even byte
                    // are the status and the odd byte is the current. For example, a pair 0x80
                    // 0x1E gives status 2 and current 30.
                    uint powerOutStatus1 = (uint)((content[0] & 0xC0) >> 6);
                    uint powerOutStatus2 = (uint)((content[2] & 0xC0) >> 6);
                    uint powerOutStatus3 = (uint)((content[4] & 0xC0) >> 6);
                    uint powerOutStatus4 = (uint)((content[6] & 0xC0) >> 6);
                    // The current is the whole odd byte, 0 to 255, unscaled.
                    uint powerOutCurrent1 = (uint)(content[1] & 0xFF);
                    uint powerOutCurrent2 = (uint)(content[3] & 0xFF);
                    uint powerOutCurrent3 = (uint)(content[5] & 0xFF);
                    uint powerOutCurrent4 = (uint)(content[7] & 0xFF);

                    // Statuses for outputs 1 to 4 come first, then the four currents. The
                    // eight-byte case ignores the method argument, so it decodes the same way
                    // whatever code was sent.
                    contentMsg = "输出状态1[" + string.Join(",", powerOutStatus1) +
                        "] 输出状态2[" + string.Join(",", powerOutStatus2) +
                        "] 输出状态3[" + string.Join(",", powerOutStatus3) +
                        "] 输出状态4[" + string.Join(",", powerOutStatus4) + "] " +
                        "输出电流1[" + string.Join(",", powerOutCurrent1) +
                        "] 输出电流2[" + string.Join(",", powerOutCurrent2) +
                        "] 输出电流3[" + string.Join(",", powerOutCurrent3) +
                        "] 输出电流4[" + string.Join(",", powerOutCurrent4) + "]";
                }

                // For lengths other than 2 or 8, or length 2 with a method other than 0x01 or
                // 0x03, the content label shows only the arrow.
                ZennedorPowerManageReceiveContentLabel.Text = "--> " + contentMsg;

                // 检验位 2字节 CRC16
                byte[] verify = new byte[2];
                // The check bytes are read directly after the content and are only displayed,
                // never checked.
                Buffer.BlockCopy(bytes, index, verify, 0, 2);

                // Bytes after the two check bytes are ignored; a reply with trailing data is still
                // shown without error.
                ZennedorPowerManageReceiveVerLabel.Text = "--> " + ByteUtil.ConvertBytesToString(verify, 0, verify.Length, " ");
            }
            catch (Exception ex)
            {
                // Short replies end up here as an ArgumentException from Buffer.BlockCopy. For
                // example, a two-byte reply fills the address and fixed labels, then fails when
                // copying the method byte at offset 2.
                ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_RECEIVE_PROCESS + "处理消息异常，" + ex);
            }
        }

        private void Send(int method)
        {
            // Read at every call, so editing the box changes the target of the next click; the
            // text is passed on as entered.
            string ip = ZennedorPowerManageClientIpTextBox.Text;
            // The same configured port is used as both the local and the remote port.
            int port = Convert.ToInt32(ConfigurationManager.AppSettings["ListenZennedorPowerLocalPort"]);

            var powerProtocol = new Protocol.Zennedor.PowerProtocol();

            // Built once and reused unchanged for every interface in the loop below.
            byte[] sendBytes = powerProtocol.CreateMsg(method);

            var powerService = new ZennedorPowerService();

            // One request is sent per local interface. Each reply overwrites the labels, so the
            // last interface's reply stays on screen. With no interfaces, nothing is sent and
            // nothing is logged.
            if (networkInterfaceInfos.Count > 0)
            {
                foreach (var info in FMain.networkInterfaceInfos)
                {
                    // The reply is processed as soon as this call returns. If it is null, Process
                    // throws before its try, which ends the loop, skips the remaining interfaces
                    // and reaches the click handler's catch.
                    byte[] rBytes = powerService.SendPowerCmd(info.Address, port, ip, port, method, sendBytes);

                    Process(method, rBytes);
                }
            }
        }

        /// <summary>
        /// Each button sends one command code. Send errors are logged through ChangeMessage instead
        /// of escaping to the UI thread.
        /// </summary>
        private void ZennedorPowerManageCollectPowerStatusButton_Click(object sender, EventArgs e)
        {
            try
            {
                Send(0x01);
            }
            catch (Exception ex)
            {
                ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        private void ZennedorPowerManageCollectPowerOutButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Any eight-byte reply to this code is shown as four output statuses and currents.
                Send((int)Method.PowerOutMissionAll);
            }
            catch (Exception ex)
            {
                ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        private void ZennedorPowerManageCollectBatteryStatusButton_Click(object sender, EventArgs e)
        {
            try
            {
                Send((int)Method.PowerOutMissionBattery);
            }
            catch (Exception ex)
            {
                ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        private void ZennedorPowerManageDischargeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A two-byte reply to this code fills the content label only if the code equals
                // 0x01 or PowerOutMissionBattery; an eight-byte reply is always decoded.
                Send((int)Method.PowerOutMissionDischarge);
            }
            catch (Exception ex)
            {
                ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        private void ZennedorPowerManageUnDischargeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Decoded the same way as Discharge; only the code sent differs.
                Send((int)Method.PowerOutShutdownCtrl);
            }
            catch (Exception ex)
            {
                ChangeMessage.Invoke(Constant.LOG_TITLE_TCP_SEND + "异常，" + ex);
            }
        }

        /// <summary>
        /// With disposing true, the component container is released before the base page disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing) //重写组件释放方法
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Creates every control, sets fonts, positions and default texts, and wires the five
        /// button Click events. Layout is suspended until the final ResumeLayout(false) so the
        /// properties are applied in one pass. The IP box's Value comes from the page's resource
        /// file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZennedorPowerManagePage));
            this.ZennedorPowerManageClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ZennedorPowerManageClientIpLabel = new Sunny.UI.UILabel();
            this.ZennedorPowerManageCollectPowerStatusButton = new Sunny.UI.UIButton();
            this.ZennedorPowerManageCollectPowerOutButton = new Sunny.UI.UIButton();
            this.ZennedorPowerManageCollectBatteryStatusButton = new Sunny.UI.UIButton();
            this.ZennedorPowerManageReceiveAddrLabel = new Sunny.UI.UILabel();
            this.ZennedorPowerManageReceiveAddrMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ZennedorPowerManageReceiveFixLabel = new Sunny.UI.UILabel();
            this.ZennedorPowerManageReceiveFixMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ZennedorPowerManageReceiveMethodLabel = new Sunny.UI.UILabel();
            this.ZennedorPowerManageReceiveMethodMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ZennedorPowerManageReceiveVerMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ZennedorPowerManageReceiveVerLabel = new Sunny.UI.UILabel();
            this.ZennedorPowerManageReceiveContentMarkLabel = new Sunny.UI.UIMarkLabel();
            this.ZennedorPowerManageReceiveContentLabel = new Sunny.UI.UILabel();
            this.ZennedorPowerManageUnDischargeButton = new Sunny.UI.UIButton();
            this.ZennedorPowerManageDischargeButton = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // ZennedorPowerManageClientIpTextBox
            // 
            this.ZennedorPowerManageClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageClientIpTextBox.Location = new System.Drawing.Point(99, 9);
            this.ZennedorPowerManageClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ZennedorPowerManageClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ZennedorPowerManageClientIpTextBox.Name = "ZennedorPowerManageClientIpTextBox";
            this.ZennedorPowerManageClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ZennedorPowerManageClientIpTextBox.ShowText = false;
            this.ZennedorPowerManageClientIpTextBox.Size = new System.Drawing.Size(150, 30);
            this.ZennedorPowerManageClientIpTextBox.TabIndex = 12;
            this.ZennedorPowerManageClientIpTextBox.Text = "192.168.21.205";
            this.ZennedorPowerManageClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ZennedorPowerManageClientIpTextBox.Value = ((System.Net.IPAddress)(resources.GetObject("ZennedorPowerManageClientIpTextBox.Value")));
            this.ZennedorPowerManageClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageClientIpLabel
            // 
            this.ZennedorPowerManageClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageClientIpLabel.Location = new System.Drawing.Point(12, 9);
            this.ZennedorPowerManageClientIpLabel.Name = "ZennedorPowerManageClientIpLabel";
            this.ZennedorPowerManageClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ZennedorPowerManageClientIpLabel.TabIndex = 11;
            this.ZennedorPowerManageClientIpLabel.Text = "IP地址";
            this.ZennedorPowerManageClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ZennedorPowerManageClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageCollectPowerStatusButton
            // 
            this.ZennedorPowerManageCollectPowerStatusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ZennedorPowerManageCollectPowerStatusButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageCollectPowerStatusButton.Location = new System.Drawing.Point(265, 9);
            this.ZennedorPowerManageCollectPowerStatusButton.Margin = new System.Windows.Forms.Padding(0);
            this.ZennedorPowerManageCollectPowerStatusButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ZennedorPowerManageCollectPowerStatusButton.Name = "ZennedorPowerManageCollectPowerStatusButton";
            this.ZennedorPowerManageCollectPowerStatusButton.Size = new System.Drawing.Size(120, 30);
            this.ZennedorPowerManageCollectPowerStatusButton.TabIndex = 13;
            this.ZennedorPowerManageCollectPowerStatusButton.Text = "采集电源状态";
            this.ZennedorPowerManageCollectPowerStatusButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageCollectPowerStatusButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ZennedorPowerManageCollectPowerStatusButton.Click += new System.EventHandler(this.ZennedorPowerManageCollectPowerStatusButton_Click);
            // 
            // ZennedorPowerManageCollectPowerOutButton
            // 
            this.ZennedorPowerManageCollectPowerOutButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ZennedorPowerManageCollectPowerOutButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageCollectPowerOutButton.Location = new System.Drawing.Point(398, 9);
            this.ZennedorPowerManageCollectPowerOutButton.Margin = new System.Windows.Forms.Padding(0);
            this.ZennedorPowerManageCollectPowerOutButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ZennedorPowerManageCollectPowerOutButton.Name = "ZennedorPowerManageCollectPowerOutButton";
            this.ZennedorPowerManageCollectPowerOutButton.Size = new System.Drawing.Size(120, 30);
            this.ZennedorPowerManageCollectPowerOutButton.TabIndex = 14;
            this.ZennedorPowerManageCollectPowerOutButton.Text = "采集电源输出";
            this.ZennedorPowerManageCollectPowerOutButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageCollectPowerOutButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ZennedorPowerManageCollectPowerOutButton.Click += new System.EventHandler(this.ZennedorPowerManageCollectPowerOutButton_Click);
            // 
            // ZennedorPowerManageCollectBatteryStatusButton
            // 
            this.ZennedorPowerManageCollectBatteryStatusButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ZennedorPowerManageCollectBatteryStatusButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageCollectBatteryStatusButton.Location = new System.Drawing.Point(532, 9);
            this.ZennedorPowerManageCollectBatteryStatusButton.Margin = new System.Windows.Forms.Padding(0);
            this.ZennedorPowerManageCollectBatteryStatusButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ZennedorPowerManageCollectBatteryStatusButton.Name = "ZennedorPowerManageCollectBatteryStatusButton";
            this.ZennedorPowerManageCollectBatteryStatusButton.Size = new System.Drawing.Size(120, 30);
            this.ZennedorPowerManageCollectBatteryStatusButton.TabIndex = 15;
            this.ZennedorPowerManageCollectBatteryStatusButton.Text = "采集电池状态";
            this.ZennedorPowerManageCollectBatteryStatusButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageCollectBatteryStatusButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ZennedorPowerManageCollectBatteryStatusButton.Click += new System.EventHandler(this.ZennedorPowerManageCollectBatteryStatusButton_Click);
            // 
            // ZennedorPowerManageReceiveAddrLabel
            // 
            this.ZennedorPowerManageReceiveAddrLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveAddrLabel.Location = new System.Drawing.Point(426, 58);
            this.ZennedorPowerManageReceiveAddrLabel.Name = "ZennedorPowerManageReceiveAddrLabel";
            this.ZennedorPowerManageReceiveAddrLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveAddrLabel.TabIndex = 99;
            this.ZennedorPowerManageReceiveAddrLabel.Text = "-->";
            this.ZennedorPowerManageReceiveAddrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveAddrLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveAddrMarkLabel
            // 
            this.ZennedorPowerManageReceiveAddrMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveAddrMarkLabel.Location = new System.Drawing.Point(35, 58);
            this.ZennedorPowerManageReceiveAddrMarkLabel.Name = "ZennedorPowerManageReceiveAddrMarkLabel";
            this.ZennedorPowerManageReceiveAddrMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ZennedorPowerManageReceiveAddrMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveAddrMarkLabel.TabIndex = 98;
            this.ZennedorPowerManageReceiveAddrMarkLabel.Text = "传感器地址 1字节";
            this.ZennedorPowerManageReceiveAddrMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveAddrMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveFixLabel
            // 
            this.ZennedorPowerManageReceiveFixLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveFixLabel.Location = new System.Drawing.Point(426, 121);
            this.ZennedorPowerManageReceiveFixLabel.Name = "ZennedorPowerManageReceiveFixLabel";
            this.ZennedorPowerManageReceiveFixLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveFixLabel.TabIndex = 101;
            this.ZennedorPowerManageReceiveFixLabel.Text = "-->";
            this.ZennedorPowerManageReceiveFixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveFixLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveFixMarkLabel
            // 
            this.ZennedorPowerManageReceiveFixMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveFixMarkLabel.Location = new System.Drawing.Point(35, 121);
            this.ZennedorPowerManageReceiveFixMarkLabel.Name = "ZennedorPowerManageReceiveFixMarkLabel";
            this.ZennedorPowerManageReceiveFixMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ZennedorPowerManageReceiveFixMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveFixMarkLabel.TabIndex = 100;
            this.ZennedorPowerManageReceiveFixMarkLabel.Text = "固定位 1字节 0x04";
            this.ZennedorPowerManageReceiveFixMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveFixMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveMethodLabel
            // 
            this.ZennedorPowerManageReceiveMethodLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveMethodLabel.Location = new System.Drawing.Point(426, 190);
            this.ZennedorPowerManageReceiveMethodLabel.Name = "ZennedorPowerManageReceiveMethodLabel";
            this.ZennedorPowerManageReceiveMethodLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveMethodLabel.TabIndex = 103;
            this.ZennedorPowerManageReceiveMethodLabel.Text = "-->";
            this.ZennedorPowerManageReceiveMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveMethodLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveMethodMarkLabel
            // 
            this.ZennedorPowerManageReceiveMethodMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveMethodMarkLabel.Location = new System.Drawing.Point(35, 190);
            this.ZennedorPowerManageReceiveMethodMarkLabel.Name = "ZennedorPowerManageReceiveMethodMarkLabel";
            this.ZennedorPowerManageReceiveMethodMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ZennedorPowerManageReceiveMethodMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveMethodMarkLabel.TabIndex = 102;
            this.ZennedorPowerManageReceiveMethodMarkLabel.Text = "方法位 1字节";
            this.ZennedorPowerManageReceiveMethodMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveMethodMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveVerMarkLabel
            // 
            this.ZennedorPowerManageReceiveVerMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveVerMarkLabel.Location = new System.Drawing.Point(35, 378);
            this.ZennedorPowerManageReceiveVerMarkLabel.Name = "ZennedorPowerManageReceiveVerMarkLabel";
            this.ZennedorPowerManageReceiveVerMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ZennedorPowerManageReceiveVerMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveVerMarkLabel.TabIndex = 107;
            this.ZennedorPowerManageReceiveVerMarkLabel.Text = "检验位 2字节 CRC16";
            this.ZennedorPowerManageReceiveVerMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveVerMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveVerLabel
            // 
            this.ZennedorPowerManageReceiveVerLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveVerLabel.Location = new System.Drawing.Point(426, 378);
            this.ZennedorPowerManageReceiveVerLabel.Name = "ZennedorPowerManageReceiveVerLabel";
            this.ZennedorPowerManageReceiveVerLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveVerLabel.TabIndex = 106;
            this.ZennedorPowerManageReceiveVerLabel.Text = "-->";
            this.ZennedorPowerManageReceiveVerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveVerLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveContentMarkLabel
            // 
            this.ZennedorPowerManageReceiveContentMarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveContentMarkLabel.Location = new System.Drawing.Point(35, 254);
            this.ZennedorPowerManageReceiveContentMarkLabel.Name = "ZennedorPowerManageReceiveContentMarkLabel";
            this.ZennedorPowerManageReceiveContentMarkLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ZennedorPowerManageReceiveContentMarkLabel.Size = new System.Drawing.Size(360, 30);
            this.ZennedorPowerManageReceiveContentMarkLabel.TabIndex = 105;
            this.ZennedorPowerManageReceiveContentMarkLabel.Text = "内容";
            this.ZennedorPowerManageReceiveContentMarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveContentMarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageReceiveContentLabel
            // 
            this.ZennedorPowerManageReceiveContentLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageReceiveContentLabel.Location = new System.Drawing.Point(35, 297);
            this.ZennedorPowerManageReceiveContentLabel.Name = "ZennedorPowerManageReceiveContentLabel";
            this.ZennedorPowerManageReceiveContentLabel.Size = new System.Drawing.Size(1155, 60);
            this.ZennedorPowerManageReceiveContentLabel.TabIndex = 104;
            this.ZennedorPowerManageReceiveContentLabel.Text = "-->";
            this.ZennedorPowerManageReceiveContentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ZennedorPowerManageReceiveContentLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ZennedorPowerManageUnDischargeButton
            // 
            this.ZennedorPowerManageUnDischargeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ZennedorPowerManageUnDischargeButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageUnDischargeButton.Location = new System.Drawing.Point(801, 9);
            this.ZennedorPowerManageUnDischargeButton.Margin = new System.Windows.Forms.Padding(0);
            this.ZennedorPowerManageUnDischargeButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ZennedorPowerManageUnDischargeButton.Name = "ZennedorPowerManageUnDischargeButton";
            this.ZennedorPowerManageUnDischargeButton.Size = new System.Drawing.Size(120, 30);
            this.ZennedorPowerManageUnDischargeButton.TabIndex = 109;
            this.ZennedorPowerManageUnDischargeButton.Text = "结束维护放电";
            this.ZennedorPowerManageUnDischargeButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageUnDischargeButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ZennedorPowerManageUnDischargeButton.Click += new System.EventHandler(this.ZennedorPowerManageUnDischargeButton_Click);
            // 
            // ZennedorPowerManageDischargeButton
            // 
            this.ZennedorPowerManageDischargeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ZennedorPowerManageDischargeButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageDischargeButton.Location = new System.Drawing.Point(666, 9);
            this.ZennedorPowerManageDischargeButton.Margin = new System.Windows.Forms.Padding(0);
            this.ZennedorPowerManageDischargeButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ZennedorPowerManageDischargeButton.Name = "ZennedorPowerManageDischargeButton";
            this.ZennedorPowerManageDischargeButton.Size = new System.Drawing.Size(120, 30);
            this.ZennedorPowerManageDischargeButton.TabIndex = 108;
            this.ZennedorPowerManageDischargeButton.Text = "维护放电";
            this.ZennedorPowerManageDischargeButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZennedorPowerManageDischargeButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ZennedorPowerManageDischargeButton.Click += new System.EventHandler(this.ZennedorPowerManageDischargeButton_Click);
            // 
            // FZennedorPowerManagePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.ZennedorPowerManageUnDischargeButton);
            this.Controls.Add(this.ZennedorPowerManageDischargeButton);
            this.Controls.Add(this.ZennedorPowerManageReceiveVerMarkLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveVerLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveContentMarkLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveContentLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveMethodLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveMethodMarkLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveFixLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveFixMarkLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveAddrLabel);
            this.Controls.Add(this.ZennedorPowerManageReceiveAddrMarkLabel);
            this.Controls.Add(this.ZennedorPowerManageCollectBatteryStatusButton);
            this.Controls.Add(this.ZennedorPowerManageCollectPowerOutButton);
            this.Controls.Add(this.ZennedorPowerManageCollectPowerStatusButton);
            this.Controls.Add(this.ZennedorPowerManageClientIpTextBox);
            this.Controls.Add(this.ZennedorPowerManageClientIpLabel);
            this.Name = "FZennedorPowerManagePage";
            this.Text = "FZennedorPowerManagePage";
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码
    }
}
