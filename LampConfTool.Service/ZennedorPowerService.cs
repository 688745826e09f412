using LampConfTool.Data;
using LampConfTool.Util;
using System;
using System.Net;
using System.Net.Sockets;
using LampConfTool.Protocol.Zennedor;

namespace LampConfTool.Service
{
    /// <summary>
    /// 电源控制器命令发送服务共享端口协议；
    /// </summary>
    public class ZennedorPowerService
    {
        /// <summary>
        /// Opens a new TCP connection for each command and closes it once the reply is read. The
        /// reply buffer size depends on method: 17 bytes for the outputs, 8 bytes for discharge and
        /// end discharge, and 7 bytes otherwise.
        /// </summary>
        public byte[] SendPowerCmd(string localIp, int localPort, string targetIp, int targetPort, int method, byte[] bytes)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(new IPEndPoint(IPAddress.Parse(targetIp), targetPort));
                socket.Send(bytes);
                byte[] receiveBytes = new byte[7];
                if (method == (int)Method.PowerOutMissionAll)
                {
                    receiveBytes = new byte[17];
                }
                else if (method == (int)Method.PowerOutMissionDischarge || method == (int)Method.PowerOutShutdownCtrl)
                {
                    receiveBytes = new byte[8];
                }
                // A reply may arrive in several segments: reading goes on until the buffer is full,
                // the device closes, or nothing more comes within a second. Only the bytes received
                // are returned, so a 5-byte reply gives 5 bytes, not 7.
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
            catch (Exception)
            {
                // The original exception is dropped here; only the network card IP is kept in the
                // message.
                throw new Exception(Constant.LOG_TITLE_CMD_SEND + "网卡 [" + localIp + "] 发送 [电源命令] 异常");
            }
            finally
            {
                socket.Close();
            }
        }

    }
}
