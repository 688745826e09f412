using LampConfTool.Util;

namespace LampConfTool.Config
{
    public partial class FBroadcastSetSipAccountPage : Sunny.UI.UIPage
    {
        private readonly FMain.DelegateChangeMessage ChangeMessage;

        /// <summary>
        /// 设置sip账号
        /// </summary>
        /// <param name="changeMessage"></param>
        public FBroadcastSetSipAccountPage(FMain.DelegateChangeMessage changeMessage)
        {
            InitializeComponent();
            SetCenter();
            // Shown as a window of its own instead of inside an FMain tab.
            TopLevel = true;
            this.ChangeMessage = changeMessage;
        }

        /// <summary>
        /// 设置窗体居中
        /// </summary>
        private void SetCenter()
        {
            // 获取主屏幕的分辨率
            var screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            // Uses the primary screen even when the window opens on another monitor.
            var screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

            // 子窗体尺寸
            var formWidth = Width;
            var formHeight = Height;

            // 计算需要移动的偏移量，使子窗体移至屏幕中间位置
            var moveX = (screenWidth - formWidth) / 2;
            // Integer division. A form larger than the screen gets a negative offset.
            var moveY = (screenHeight - formHeight) / 2;

            Location = new System.Drawing.Point(moveX, moveY);
        }

        /// <summary>
        /// 更改sip账号
        /// </summary>
        private void ControlSetSipAccountButton_Click(object sender, System.EventArgs e)
        {
            var clientIp = ControlSetSipAccountClientIpTextBox.Text;
            var sipAccount = ControlSetSipAccountSipAccountTextBox.Text;
            // Both fields are required. Whitespace-only input still passes this check.
            if (string.IsNullOrEmpty(clientIp) || string.IsNullOrEmpty(sipAccount))
            {
                ChangeMessage("请输入设备IP和Sip账号");
                return;
            }

            // Wraps the account in single quotes and turns each embedded ' into '\'' so the device
            // shell receives one literal argument. Example: ab'c becomes 'ab'\''c'.
            var quotedSipAccount = "'" + sipAccount.Replace("'", "'\\''") + "'";
            var sendCmd = "/mnt/UDISK/app/app_set_config  sip_username " + quotedSipAccount;
            // The SSH calls block the UI thread. Each can wait up to the 10 s connect timeout.
            ControlSetSipAccountButton.Enabled = false;
            ChangeMessage("更换设备Sip账号 [" + clientIp + "]");
            // The result is not checked, so "完成" is reported even if the call returned null.
            SshCmdUtil.SendBroadcastSshCmd(clientIp, sendCmd);
            // Reboot drops the session, so this call returns null in the normal case.
            SshCmdUtil.SendBroadcastSshCmd(clientIp, "reboot");
            ChangeMessage("更换设备Sip账号 [" + clientIp + "] 完成");
            ControlSetSipAccountButton.Enabled = true;
        }
    }
}
