using LampConfTool.Util;
using System;
using System.Net;
using System.Net.Sockets;
using LampConfTool.Protocol.Valdabex;

namespace LampConfTool.Service
{
    /// <summary>
    /// 电源控制器命令发送服务共享端口协议；
    /// </summary>
    public class ValdabexPowerService
    {
        /// <summary>
        /// One TCP connection is used per command. The reply buffer is 39 bytes for the data query
        /// and 8 bytes for every other method.
        /// </summary>
        public byte[] SendPowerCmd(string localIp, int localPort, string targetIp, int targetPort, int method, byte[] bytes)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(new IPEndPoint(IPAddress.Parse(targetIp), targetPort));
                socket.Send(bytes);
                byte[] receiveBytes = new byte[8];
                if (method == (int)Method.MethodCollectDataFromPower)
                {
                    receiveBytes = new byte[39];
                }
                // A reply may arrive in several segments: reading goes on until the buffer is full,
                // the device closes, or nothing more comes within a second. Only the bytes received
                // are returned.
                int n = socket.Receive(receiveBytes);
                int r = n;
                while (r > 0 && n < receiveBytes.Length && socket.Poll(1000000, SelectMode.SelectRead))
                {
                    r = socket.Receive(receiveBytes, n, receiveBytes.Length - n, SocketFlags.None);
                    n += r;
                }
                Array.Resize(ref receiveBytes, n);
                return receiveBytes;
            }
            catch (Exception ex)
            {
                // The message includes the full exception text.
                throw new Exception(Constant.LOG_TITLE_CMD_SEND + "网卡 [" + localIp + "] 发送 [电源命令] 异常，" + ex);
            }
            finally
            {
                socket.Close();
            }
        }

    }
}
