/*
 * Changes a device's IP by reading the current device IP and the new IP from the two boxes and
 * parsing the new one. It then passes an app_set_config ip_addr command, followed by a reboot, to
 * SshCmdUtil.SendBroadcastSshCmd for the current IP. Progress text goes to the caller's
 * ChangeMessage callback.
 */
using LampConfTool.Util;
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using static LampConfTool.FMain;

namespace LampConfTool.Config
{
    public partial class FBroadcastSetIpPage : Sunny.UI.UIPage
    {
        private readonly DelegateChangeMessage ChangeMessage;

        public FBroadcastSetIpPage(DelegateChangeMessage changeMessage)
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

        private void ControlSetIpButton_Click(object sender, EventArgs e)
        {
            string clientIp = ControlSetIpClientIpTextBox.Text;
            string newClientIp = ControlSetIpNewIpTextBox.Text;
            IPAddress newAddress;

            // The new IP must parse as an IPAddress, while the device IP only has to be non-empty;
            // any failure shows the same single prompt.
            if (string.IsNullOrEmpty(clientIp) || string.IsNullOrEmpty(newClientIp) || !IPAddress.TryParse(newClientIp, out newAddress))
            {
                ChangeMessage("请填写设备IP和新IP");
                return;
            }

            // newAddress is appended through its ToString, so the command carries the parsed form
            // rather than the raw text.
            string cmd = "/mnt/UDISK/app/app_set_config  ip_addr " + newAddress;

            ControlSetIpButton.Enabled = false;

            ChangeMessage("更换设备 [" + clientIp + "] IP") ;

            SshCmdUtil.SendBroadcastSshCmd(clientIp, cmd);

            SshCmdUtil.SendBroadcastSshCmd(clientIp, "reboot");

            ChangeMessage("更换设备 [" + clientIp + "] IP 完成");


            ControlSetIpButton.Enabled = true;
        }
    }
}
