/*
 * Wraps one process-wide UDP socket with broadcast enabled, bound to a given local address and
 * port. Callers send datagrams to any endpoint. After ReceiveData starts a background loop, each
 * received datagram reaches SOCKETEventArrive together with its sender.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace LampConfTool.Protocol.Prisavex
{
    public class PrisavexBroadcastUdpClientSingleton
    {
        /// <summary>
        /// The first GetInstance call creates it; later calls return it and ignore their arguments,
        /// so the first address and port stay bound.
        /// </summary>
        private static PrisavexBroadcastUdpClientSingleton _instance;
        private UdpClient _udpClient;
        private IPEndPoint _serverEndPoint;

        public event SOCKETDelegateArrive SOCKETEventArrive;

        public delegate void SOCKETDelegateArrive(byte[] message, IPEndPoint serverEndPoint);

        private CancellationTokenSource _cancellationTokenSource;


        // 构造+绑定
        private PrisavexBroadcastUdpClientSingleton(string localIp, int port)
        {

            _udpClient = new UdpClient();
            _udpClient.EnableBroadcast = true;
            _udpClient.Client.Bind(new IPEndPoint(IPAddress.Parse(localIp), port));
            // Receive overwrites this with each datagram's sender, so the local address with port
            // 0 is only its starting value.
            _serverEndPoint = new IPEndPoint(IPAddress.Parse(localIp), 0);
            _cancellationTokenSource = new CancellationTokenSource();
        }

        public static PrisavexBroadcastUdpClientSingleton GetInstance(string localIp, int port)
        {
            if (_instance == null)
            {
                _instance = new PrisavexBroadcastUdpClientSingleton(localIp, port);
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
                // The loop runs until the token is cancelled or the socket is disposed; any other
                // exception is swallowed and the next Receive follows.
                while (_cancellationTokenSource != null && !_cancellationTokenSource.Token.IsCancellationRequested)
                {
                    try
                    {
                        // Receive blocks until a datagram arrives, and handlers then run on this
                        // thread-pool task rather than on the caller's thread.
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
