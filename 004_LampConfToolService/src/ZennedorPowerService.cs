using LampConfTool.Data;
using LampConfTool.Util;
using System;
using System.Net;
using System.Net.Sockets;
using dradevel.TrigonometricLibrary;

namespace LampConfTool.Service
{
    /// <summary>
    /// 电源控制器命令发送服务共享端口协议；
    /// </summary>
    public class ZennedorPowerService
    {
        /// <summary>
        /// Opens a new TCP connection for each command and closes it after one read. The reply
        /// buffer size depends on method: 17 bytes for method 2, 8 bytes for methods 4 and 5, and 7
        /// bytes otherwise.
        /// </summary>
        public byte[] SendPowerCmd(string localIp, int localPort, string targetIp, int targetPort, int method, byte[] bytes)
        {
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(new IPEndPoint(IPAddress.Parse(targetIp), targetPort));
                socket.Send(bytes);
                string bytesStr = bytesTransformationFunction.BytesToHexString(bytes);
                byte[] receiveBytes = new byte[7];
                if (method == 2)
                {
                    receiveBytes = new byte[17];
                }
                else if (method == 4 || method == 5)
                {
                    receiveBytes = new byte[8];
                }
                // A single Receive call may return fewer bytes than the buffer holds. The whole
                // buffer is returned anyway, so unfilled bytes stay zero. For example, 5 bytes
                // received into the 7-byte buffer leaves two trailing zeros.
                int n = socket.Receive(receiveBytes);
                socket.Close();
                return receiveBytes;
            }
            catch (Exception)
            {
                // The original exception is dropped here; only the network card IP is kept in the
                // message. If Connect or Send fails, the socket is not closed.
                throw new Exception(Constant.LOG_TITLE_CMD_SEND + "网卡 [" + localIp + "] 发送 [电源命令] 异常");
            }
        }

    }
}
