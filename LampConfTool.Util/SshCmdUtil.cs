/*
 * Runs one shell command on a device over SSH, using connection settings from the app config.
 * Returns the command's standard output, or logs and returns null when anything fails.
 */
using Renci.SshNet;
using System;
using System.Configuration;

namespace LampConfTool.Util
{
    /// <summary>
    /// 通过SSH向广播终端发送命令；端口、用户名和密码取自配置文件（SshPort、SshUser、SshPassword）；
    /// </summary>
    public static class SshCmdUtil
    {
        /// <summary>
        /// 登录设备执行一条命令；重启会断开连接，所以失败只记日志，不抛出；
        /// </summary>
        public static string SendBroadcastSshCmd(string ip, string cmd)
        {
            try
            {
                // A missing SshPort falls back to 22; a non-numeric value throws and ends in the
                // catch below.
                int port = Convert.ToInt32(ConfigurationManager.AppSettings["SshPort"] ?? "22");
                string user = ConfigurationManager.AppSettings["SshUser"];
                string password = ConfigurationManager.AppSettings["SshPassword"];
                using (SshClient client = new SshClient(ip, port, user, password))
                {
                    client.ConnectionInfo.Timeout = TimeSpan.FromSeconds(10);
                    client.Connect();
                    SshCommand sshCommand = client.RunCommand(cmd);
                    LogUtil.Debug("SSH [" + ip + "] " + cmd + " --> " + sshCommand.ExitStatus + " " + sshCommand.Result);
                    client.Disconnect();
                    // The exit status is only logged, so a command that fails on the device still
                    // returns its output text.
                    return sshCommand.Result;
                }
            }
            catch (Exception ex)
            {
                LogUtil.Debug("SSH [" + ip + "] " + cmd + " 异常，" + ex.Message);
                return null;
            }
        }
    }
}
