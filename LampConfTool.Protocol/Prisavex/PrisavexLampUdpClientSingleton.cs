/*
 * Wraps one process-wide UDP socket bound to a given local address and port, for datagrams
 * exchanged with lamps. Callers send to an endpoint. After ReceiveData starts a background loop,
 * each received datagram is raised through SOCKETEventArrive with its sender.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace LampConfTool.Protocol.Prisavex
{
    public class PrisavexLampUdpClientSingleton
    {
        /// <summary>
        /// Only the first GetInstance call constructs this; every later call gets the same socket,
        /// whatever address and port it passes.
        /// </summary>
        private static PrisavexLampUdpClientSingleton _instance;
        private UdpClient _udpClient;
        private IPEndPoint _serverEndPoint;

        public event SOCKETDelegateArrive SOCKETEventArrive;

        public delegate void SOCKETDelegateArrive(byte[] message, IPEndPoint serverEndPoint);

        private CancellationTokenSource _cancellationTokenSource;


        // 构造+绑定
        private PrisavexLampUdpClientSingleton(string localIp, int port)
        {

            _udpClient = new UdpClient();
            // Unlike the broadcast client, EnableBroadcast is not set here, so the socket refuses
            // to send to a broadcast address.
            _udpClient.Client.Bind(new IPEndPoint(IPAddress.Parse(localIp), port));
            // Receive replaces this with the sender of each datagram; the value set here is only
            // its starting value.
            _serverEndPoint = new IPEndPoint(IPAddress.Parse(localIp), 0);
            _cancellationTokenSource = new CancellationTokenSource();
        }

        public static PrisavexLampUdpClientSingleton GetInstance(string localIp, int port)
        {
            if (_instance == null)
            {
                _instance = new PrisavexLampUdpClientSingleton(localIp, port);
            }
            return _instance;
        }

        public void SendData(byte[] data, IPEndPoint endPoint)
        {
            _udpClient.Send(data, data.Length, endPoint);
        }


        public void ReceiveData()
        {
            Task.Run(() =>
            {
                // The loop ends on cancellation or when the socket is disposed; other receive
                // errors are swallowed and the loop keeps going.
                while (_cancellationTokenSource != null && !_cancellationTokenSource.Token.IsCancellationRequested)
                {
                    try
                    {
                        // Receive blocks this thread-pool task, so subscribers are called on that
                        // task and not on the thread that called ReceiveData.
                        byte[] buf = _udpClient.Receive(ref _serverEndPoint);
                        // With no handler subscribed the datagram is dropped.
                        SOCKETEventArrive?.Invoke(buf, _serverEndPoint);
                    }
                    catch (ObjectDisposedException)
                    {
                        // The socket was closed: the loop ends instead of spinning on it.
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }
            }, _cancellationTokenSource.Token);
        }
    }
}
