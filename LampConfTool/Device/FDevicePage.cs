using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LampConfTool.Device
{
    /// <summary>
    /// Page for choosing the local network card and the UDP port to listen on.
    /// </summary>
    public class FDevicePage : UIPage
    {
        private IContainer components = null;
        private readonly FMain.DelegateChangeMessage ChangeMessage;
        private FMain _fMain;
        private readonly List<Util.NetworkInterfaceInfo> networkInterfaceInfos;
        private UIComboBox NetworkInterfaceInfoComboBox;
        private UILabel NetworkInterfaceInfoLabel;
        private UIButton UdpListenStartButton;
        private UILabel NetworkInterfaceInfoRemarkLabel;
        private UILabel UdpLocalPortLabel;
        private UIComboBox UdpLocalPortComboBox;
        public FDevicePage(FMain.DelegateChangeMessage changeMessage, FMain fMain)
        {
            InitializeComponent();
            ChangeMessage = changeMessage;
            _fMain = fMain;
            // This is the FMain list as it was when the page was constructed. Later reassignments
            // of FMain.networkInterfaceInfos do not change this reference.
            networkInterfaceInfos = FMain.networkInterfaceInfos;
            InitNetworkInterfaceInfoComboBox();
            InitUdpLocalPortComboBox();
        }
        private List<Data.ComboBoxItem> networkInterfaceInfoComboBoxItems = new List<Data.ComboBoxItem>();
        private void InitNetworkInterfaceInfoComboBox()
        {
            var emptyNetworkInterfaceInfoItem = new Data.ComboBoxItem()
            {
                Key = "",
                Value = ""
            };
            // Index 0 is an empty entry. Choosing it gives an empty local IP, which FMain turns
            // into 0.0.0.0.
            networkInterfaceInfoComboBoxItems.Add(emptyNetworkInterfaceInfoItem);
            if (networkInterfaceInfos.Count > 0)
            {
                foreach (var item in FMain.networkInterfaceInfos)
                {
                    var networkInterfaceInfoItem = new Data.ComboBoxItem()
                    {
                        Key = item.Address,
                        Value = $"[{item.Name}] [{item.Address}]"
                    };
                    networkInterfaceInfoComboBoxItems.Add(networkInterfaceInfoItem);
                }
            }
            NetworkInterfaceInfoComboBox.DataSource = networkInterfaceInfoComboBoxItems;
            NetworkInterfaceInfoComboBox.ValueMember = "Key";
            NetworkInterfaceInfoComboBox.DisplayMember = "Value";
            // Set after binding, so the empty entry starts selected.
            NetworkInterfaceInfoComboBox.SelectedIndex = 0;
        }

        private List<Data.ComboBoxItem> udpLocalPortComboBoxItems = new List<Data.ComboBoxItem>();
        private void InitUdpLocalPortComboBox()
        {
            var emptyUdpLocalPortItem = new Data.ComboBoxItem()
            {
                Key = "",
                Value = ""
            };
            udpLocalPortComboBoxItems.Add(emptyUdpLocalPortItem);

            // A missing key still adds an item. Its key is then null.
            var listenLampLocalPort = System.Configuration.ConfigurationManager.AppSettings["ListenLampLocalPort"];
            var listenLampLocalPortItem = new Data.ComboBoxItem()
            {
                Key = listenLampLocalPort,
                Value = $"Bind [{listenLampLocalPort}]"
            };
            udpLocalPortComboBoxItems.Add(listenLampLocalPortItem);

            var listenPrisavexPowerLocalPort = System.Configuration.ConfigurationManager.AppSettings["ListenPrisavexPowerLocalPort"];
            var listenPrisavexPowerLocalPortItem = new Data.ComboBoxItem()
            {
                Key = listenPrisavexPowerLocalPort,
                Value = $"电源（660/12B(C)/24B(A)） [{listenPrisavexPowerLocalPort}]"
            };
            var listenZennedorPowerLocalPort = System.Configuration.ConfigurationManager.AppSettings["ListenZennedorPowerLocalPort"];
            var listenZennedorPowerLocalPortItem = new Data.ComboBoxItem()
            {
                Key = listenZennedorPowerLocalPort,
                Value = $"电源（660/12B(B)/12B(D)/24B） [{listenZennedorPowerLocalPort}]"
            };
            // The add order fixes the list order: empty, lamp, then the two power ports.
            udpLocalPortComboBoxItems.Add(listenPrisavexPowerLocalPortItem);
            udpLocalPortComboBoxItems.Add(listenZennedorPowerLocalPortItem);
            UdpLocalPortComboBox.DataSource = udpLocalPortComboBoxItems;
            UdpLocalPortComboBox.ValueMember = "Key";
            UdpLocalPortComboBox.DisplayMember = "Value";
            UdpLocalPortComboBox.SelectedIndex = 0;
        }

        private void UdpListenStartButton_Click(object sender, EventArgs e)
        {
            // The empty entry yields "". A null key would make ToString throw.
            var localIp = NetworkInterfaceInfoComboBox.SelectedValue.ToString();
            var localPort = UdpLocalPortComboBox.SelectedValue.ToString();
            // Convert.ToInt32 returns 0 for a missing key.
            var listenPrisavexPowerLocalPort = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ListenPrisavexPowerLocalPort"]);
            var listenZennedorPowerLocalPort = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ListenZennedorPowerLocalPort"]);
            if (string.IsNullOrEmpty(localPort))
            {
                ChangeMessage("Please select listen port.");
                return;
            }
            // Non-numeric port text throws FormatException here.
            var port = Convert.ToInt32(localPort);
            // For the two power ports no listener is started from this page. Only the message is
            // shown.
            if (port == listenPrisavexPowerLocalPort || port == listenZennedorPowerLocalPort)
            {
                ChangeMessage("Open successful.");
            }
            else
            {
                // Every other port goes to the broadcast listener. FMain refuses a second start.
                _fMain.StartBroadcastUdpListen(localIp, port);
            }
            // Runs whether or not a listener started. The list is re-read and then narrowed to the
            // chosen address, so later readers see only that card. With an empty local IP the list
            // becomes empty.
            FMain.InitNetworkInterfaceInfos();
            FMain.networkInterfaceInfos = FMain.networkInterfaceInfos.Where(t => t.Address == localIp).ToList();
        }

        private void NetworkInterfaceInfoRemarkLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.NetworkInterfaceInfoComboBox = new Sunny.UI.UIComboBox();
            this.NetworkInterfaceInfoLabel = new Sunny.UI.UILabel();
            this.UdpListenStartButton = new Sunny.UI.UIButton();
            this.NetworkInterfaceInfoRemarkLabel = new Sunny.UI.UILabel();
            this.UdpLocalPortLabel = new Sunny.UI.UILabel();
            this.UdpLocalPortComboBox = new Sunny.UI.UIComboBox();
            this.SuspendLayout();
            // 
            // NetworkInterfaceInfoComboBox
            // 
            this.NetworkInterfaceInfoComboBox.DataSource = null;
            this.NetworkInterfaceInfoComboBox.FillColor = System.Drawing.Color.White;
            this.NetworkInterfaceInfoComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetworkInterfaceInfoComboBox.Location = new System.Drawing.Point(178, 9);
            this.NetworkInterfaceInfoComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NetworkInterfaceInfoComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.NetworkInterfaceInfoComboBox.Name = "NetworkInterfaceInfoComboBox";
            this.NetworkInterfaceInfoComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.NetworkInterfaceInfoComboBox.Size = new System.Drawing.Size(280, 35);
            this.NetworkInterfaceInfoComboBox.TabIndex = 0;
            this.NetworkInterfaceInfoComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.NetworkInterfaceInfoComboBox.Watermark = "";
            this.NetworkInterfaceInfoComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // NetworkInterfaceInfoLabel
            // 
            this.NetworkInterfaceInfoLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetworkInterfaceInfoLabel.Location = new System.Drawing.Point(23, 9);
            this.NetworkInterfaceInfoLabel.Name = "NetworkInterfaceInfoLabel";
            this.NetworkInterfaceInfoLabel.Size = new System.Drawing.Size(120, 35);
            this.NetworkInterfaceInfoLabel.TabIndex = 1;
            this.NetworkInterfaceInfoLabel.Text = "NetCard";
            this.NetworkInterfaceInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NetworkInterfaceInfoLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // UdpListenStartButton
            // 
            this.UdpListenStartButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UdpListenStartButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UdpListenStartButton.Location = new System.Drawing.Point(178, 226);
            this.UdpListenStartButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.UdpListenStartButton.Name = "UdpListenStartButton";
            this.UdpListenStartButton.Size = new System.Drawing.Size(280, 35);
            this.UdpListenStartButton.TabIndex = 2;
            this.UdpListenStartButton.Text = "Start Port Listen";
            this.UdpListenStartButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UdpListenStartButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UdpListenStartButton.Click += new System.EventHandler(this.UdpListenStartButton_Click);
            // 
            // NetworkInterfaceInfoRemarkLabel
            // 
            this.NetworkInterfaceInfoRemarkLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetworkInterfaceInfoRemarkLabel.Location = new System.Drawing.Point(23, 60);
            this.NetworkInterfaceInfoRemarkLabel.Name = "NetworkInterfaceInfoRemarkLabel";
            this.NetworkInterfaceInfoRemarkLabel.Size = new System.Drawing.Size(789, 91);
            this.NetworkInterfaceInfoRemarkLabel.TabIndex = 3;
            this.NetworkInterfaceInfoRemarkLabel.Text = "Description: Select the network card for monitoring. If not selected, it will be 0" +
    ".0.0.0";
            this.NetworkInterfaceInfoRemarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NetworkInterfaceInfoRemarkLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.NetworkInterfaceInfoRemarkLabel.Click += new System.EventHandler(this.NetworkInterfaceInfoRemarkLabel_Click);
            // 
            // UdpLocalPortLabel
            // 
            this.UdpLocalPortLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UdpLocalPortLabel.Location = new System.Drawing.Point(23, 156);
            this.UdpLocalPortLabel.Name = "UdpLocalPortLabel";
            this.UdpLocalPortLabel.Size = new System.Drawing.Size(120, 35);
            this.UdpLocalPortLabel.TabIndex = 4;
            this.UdpLocalPortLabel.Text = "Port";
            this.UdpLocalPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UdpLocalPortLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // UdpLocalPortComboBox
            // 
            this.UdpLocalPortComboBox.DataSource = null;
            this.UdpLocalPortComboBox.FillColor = System.Drawing.Color.White;
            this.UdpLocalPortComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UdpLocalPortComboBox.Location = new System.Drawing.Point(178, 156);
            this.UdpLocalPortComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UdpLocalPortComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.UdpLocalPortComboBox.Name = "UdpLocalPortComboBox";
            this.UdpLocalPortComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.UdpLocalPortComboBox.Size = new System.Drawing.Size(280, 35);
            this.UdpLocalPortComboBox.TabIndex = 5;
            this.UdpLocalPortComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.UdpLocalPortComboBox.Watermark = "";
            this.UdpLocalPortComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // FDevicePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.UdpLocalPortComboBox);
            this.Controls.Add(this.UdpLocalPortLabel);
            this.Controls.Add(this.NetworkInterfaceInfoRemarkLabel);
            this.Controls.Add(this.UdpListenStartButton);
            this.Controls.Add(this.NetworkInterfaceInfoLabel);
            this.Controls.Add(this.NetworkInterfaceInfoComboBox);
            this.Name = "FDevicePage";
            this.Text = "FDevicePage";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
