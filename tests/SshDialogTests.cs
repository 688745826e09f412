using LampConfTool.Config;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LampConfTool.Tests
{
    /// <summary>
    /// The broadcast page's SSH dialogs against Debian's sshd on 127.0.0.1:2222 (started by check.sh
    /// with stubs/sshd_config), whose ForceCommand records each command in a file.
    /// </summary>
    public class SshDialogTests
    {
        private const string Record = "/tmp/lampconftool-ssh-commands.log";
        private const string SetConfig = "/mnt/UDISK/app/app_set_config  ";

        private static string[] Recorded()
        {
            return File.Exists(Record) ? File.ReadAllLines(Record) : new string[0];
        }

        /// <summary>
        /// Opens the dialog from its button on the broadcast page, fills its text boxes in tab order,
        /// calls its confirm handler and closes it; returns the messages and the commands the
        /// stand-in recorded meanwhile.
        /// </summary>
        private static Tuple<List<string>, string[]> Confirm(Type dialog, string[] texts)
        {
            List<string> log = new List<string>();
            int before = Recorded().Length;
            using (FBroadcastConfigPage page = new FBroadcastConfigPage(message => log.Add(message)))
            {
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialog);
                    if (form == null)
                    {
                        return;
                    }
                    Application.Idle -= idle;
                    TextBox[] boxes = form.Controls.OfType<TextBox>().OrderBy(b => b.TabIndex).ToArray();
                    Assert.Equal(texts.Length, boxes.Length);
                    for (int i = 0; i < texts.Length; i++)
                    {
                        boxes[i].Text = texts[i];
                    }
                    dialog.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name.EndsWith("Button_Click"))
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                    form.Close();
                };
                Application.Idle += idle;
                page.Show();
                string opener = "OpenControl" + dialog.Name.Substring("FBroadcast".Length).Replace("Page", "") + "Button";
                ((Button)page.Controls.Find(opener, true).Single()).PerformClick();
                Application.Idle -= idle;
            }
            return Tuple.Create(log, Recorded().Skip(before).ToArray());
        }

        /// <summary>
        /// Each dialog sends its command(s) over SSH, the reboot last; a device that cannot be
        /// reached (nothing listens on 127.0.0.3:2222) still ends the dialog normally.
        /// </summary>
        [Theory]
        [InlineData(typeof(FBroadcastRebootPage), new[] { "127.0.0.1" }, "重启设备 [127.0.0.1]", "重启设备 [127.0.0.1] 完成",
            new[] { "reboot" })]
        [InlineData(typeof(FBroadcastSetIpPage), new[] { "127.0.0.1", "127.0.0.5" }, "更换设备 [127.0.0.1] IP", "更换设备 [127.0.0.1] IP 完成",
            new[] { SetConfig + "ip_addr 127.0.0.5", "reboot" })]
        [InlineData(typeof(FBroadcastSetSipAccountPage), new[] { "127.0.0.1", "80'01 x" }, "更换设备Sip账号 [127.0.0.1]", "更换设备Sip账号 [127.0.0.1] 完成",
            new[] { SetConfig + "sip_username '80'\\''01 x'", "reboot" })]
        [InlineData(typeof(FBroadcastSetServerIpPage), new[] { "127.0.0.1", "127.0.0.9" }, "更换设备服务IP [127.0.0.1]", "更换设备服务IP [127.0.0.1] 完成",
            new[] { SetConfig + "app_server_ip 127.0.0.9", "reboot" })]
        [InlineData(typeof(FBroadcastRebootPage), new[] { "127.0.0.3" }, "重启设备 [127.0.0.3]", "重启设备 [127.0.0.3] 完成",
            new string[0])]
        public void ConfirmSendsCommandsOverSsh(Type dialog, string[] texts, string start, string done, string[] commands)
        {
            var result = Confirm(dialog, texts);

            Assert.Equal(new[] { start, done }, result.Item1);
            Assert.Equal(commands, result.Item2);
        }

        /// <summary>
        /// A missing field (or a new/server address that is no IP) gives the dialog's own message and
        /// sends nothing.
        /// </summary>
        [Theory]
        [InlineData(typeof(FBroadcastRebootPage), new[] { "" }, "缺少IP，无法重启")]
        [InlineData(typeof(FBroadcastSetIpPage), new[] { "", "127.0.0.5" }, "请填写设备IP和新IP")]
        [InlineData(typeof(FBroadcastSetIpPage), new[] { "127.0.0.1", "" }, "请填写设备IP和新IP")]
        [InlineData(typeof(FBroadcastSetIpPage), new[] { "127.0.0.1", "not-an-ip" }, "请填写设备IP和新IP")]
        [InlineData(typeof(FBroadcastSetSipAccountPage), new[] { "", "8001" }, "请输入设备IP和Sip账号")]
        [InlineData(typeof(FBroadcastSetSipAccountPage), new[] { "127.0.0.1", "" }, "请输入设备IP和Sip账号")]
        [InlineData(typeof(FBroadcastSetServerIpPage), new[] { "", "127.0.0.9" }, "请输入设备IP和设备服务IP")]
        [InlineData(typeof(FBroadcastSetServerIpPage), new[] { "127.0.0.1", "a.b" }, "请输入设备IP和设备服务IP")]
        public void EmptyFieldGivesOwnMessage(Type dialog, string[] texts, string message)
        {
            var result = Confirm(dialog, texts);

            Assert.Equal(new[] { message }, result.Item1);
            Assert.Empty(result.Item2);
        }
    }
}
