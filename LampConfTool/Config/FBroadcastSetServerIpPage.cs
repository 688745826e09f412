/*
 * Points a device at a new server IP. The device IP only needs to be non-empty and the server IP
 * must parse. An app_set_config app_server_ip command built from the parsed address is then passed
 * to SshCmdUtil.SendBroadcastSshCmd, followed by a reboot, both for the device IP.
 */
using LampConfTool.Util;
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using static LampConfTool.FMain;

namespace LampConfTool.Config
{
    public partial class FBroadcastSetServerIpPage : Sunny.UI.UIPage
    {
        private readonly DelegateChangeMessage ChangeMessage;

        public FBroadcastSetServerIpPage(DelegateChangeMessage changeMessage)
        {
            InitializeComponent();

            //添加以下代码,让窗口在主窗口最前端显示
            SetCenter(); TopLevel = true;

            ChangeMessage = changeMessage;
        }

        private void SetCenter()
        {
            int pw = Screen.PrimaryScreen.Bounds.Width; //获取屏幕的宽度
            int ph = Screen.PrimaryScreen.Bounds.Height; //获取屏幕的高度
            int w = Width;
            int h = Height;
            int left = (pw - w) / 2;
            int _Top = (ph - h) / 2;
            //取得窗口的位置值
            Location = new Point(left, _Top); //设置窗口地位置
        }

        /// <summary>
        /// Both commands run in order inside this click handler on the UI thread. The button is
        /// disabled from before the first call until after the second returns, and the done message
        /// is posted only after both.
        /// </summary>
        private void ControlSetServerIpButton_Click(object sender, EventArgs e)
        {
            string clientIp = ControlSetServerIpClientIpTextBox.Text;
            string serverIp = ControlSetServerIpServerIpTextBox.Text;
            IPAddress serverAddress;

            if (string.IsNullOrEmpty(clientIp) || string.IsNullOrEmpty(serverIp) || !IPAddress.TryParse(serverIp, out serverAddress))
            {
                ChangeMessage("请输入设备IP和设备服务IP");
                return;
            }

            string cmd = "/mnt/UDISK/app/app_set_config  app_server_ip " + serverAddress;

            ControlSetServerIpButton.Enabled = false;

            ChangeMessage("更换设备服务IP [" + clientIp + "]");

            SshCmdUtil.SendBroadcastSshCmd(clientIp, cmd);

            SshCmdUtil.SendBroadcastSshCmd(clientIp, "reboot");

            ChangeMessage("更换设备服务IP [" + clientIp + "] 完成");


            ControlSetServerIpButton.Enabled = true;
        }

    }
}
