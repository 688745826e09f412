/*
 * Takes one device IP and, on click, passes a "reboot" command for that address to
 * SshCmdUtil.SendBroadcastSshCmd, reporting start and completion through the ChangeMessage
 * callback that the caller supplies to the constructor.
 */
using LampConfTool.Util;
using System;
using System.Drawing;
using System.Windows.Forms;
using static LampConfTool.FMain;

namespace LampConfTool.Config
{
    public partial class FBroadcastRebootPage : Sunny.UI.UIPage
    {
        private readonly DelegateChangeMessage ChangeMessage;

        public FBroadcastRebootPage(DelegateChangeMessage changeMessage)
        {
            InitializeComponent();

            //添加以下代码,让窗口在主窗口最前端显示
            SetCenter(); TopLevel = true;

            ChangeMessage = changeMessage;
        }

        /// <summary>
        /// Centers on the primary screen, not on the owner window: a 320x200 page on a 1920x1080
        /// screen lands at ((1920-320)/2, (1080-200)/2) = (800, 440).
        /// </summary>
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


        private void ControlRebootButton_Click(object sender, EventArgs e)
        {
            string ip = ControlRebootClientIpTextBox.Text;

            // Only emptiness is checked here; the text is not parsed as an address.
            if (string.IsNullOrEmpty(ip))
            {
                ChangeMessage("缺少IP，无法重启");
                return;
            }

            // The button stays disabled until the send call returns.
            ControlRebootButton.Enabled = false;

            ChangeMessage("重启设备 [" + ip + "]");

            SshCmdUtil.SendBroadcastSshCmd(ip, "reboot");

            ChangeMessage("重启设备 [" + ip + "] 完成");

            ControlRebootButton.Enabled = true;
        }
    }
}
