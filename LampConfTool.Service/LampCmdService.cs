/*
 * Builds JSON commands for lamp devices in direct-connect mode, sends each as a UTF-8 UDP datagram
 * through the client returned by PrisavexBroadcastUdpClientSingleton.GetInstance, and parses the
 * lamps' search replies. Unlike the broadcast-mode service, both the local port and the target
 * port are the ListenLampLocalPort setting. A search goes to the SendBroadcastAddress setting,
 * while the network and server commands go to the lamp's current IP and carry its MAC. Each send
 * method catches every exception and returns a log line holding either the sent JSON or the
 * exception text. GetReceiveLampDevice throws on bad input and returns null for other device
 * types.
 */
using LampConfTool.Data;
using LampConfTool.Protocol.Prisavex;
using LampConfTool.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace LampConfTool.Service
{
    /// <summary>
    /// 广播命令；
    /// </summary>
    public class LampCmdService
    {
        /// <summary>
        /// 直连模式发送搜索群发设置的指令，网卡IP要和灯具IP在同一网段；
        /// </summary>        
        /// <returns></returns>
        public string CmdLampDeviceSearch(string localIp)
        {
            string logStr;
            try
            {
                JObject dataObj = new JObject();
                // The search data carries only the lamp device type, and no MAC is passed, so the
                // command is not tied to one lamp.
                dataObj.Add("client_type", Constant.DEVICE_TYPE_LAMP);
                CmdBcJobject cmdBroadcastObj = new CmdBcJobject(2001, Constant.DEVICE_DEFAULT_SIP_ACCOUNT, "", dataObj);
                JObject dataJObj = JObject.FromObject(cmdBroadcastObj);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                // A missing SendBroadcastAddress setting throws on ToString and is caught below. A
                // missing port setting becomes 0 through Convert.ToInt32.
                string targetIp = ConfigurationManager.AppSettings["SendBroadcastAddress"].ToString();
                int localPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                // The target port is the same ListenLampLocalPort used for the local side of the
                // send.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(targetIp), localPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, localPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                logStr = Constant.LOG_TITLE_CMD_SEND + cmdStr;
            }
            catch (Exception ex)
            {
                // Exception.ToString, stack trace included, is appended to the log string.
                logStr = Constant.LOG_TITLE_CMD_SEND + "异常，" + ex;
            }
            return logStr;
        }

        /// <summary>
        /// 解析服务器发来的监听广播后的报文；
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public LampDevice GetReceiveLampDevice(string message)
        {
            // Parse errors and a missing "data" property throw out of this method; nothing is
            // caught.
            JObject messageObj = JObject.Parse(message);

            string cmd = JsonUtil.GetString(messageObj, "cmd");
            string from = JsonUtil.GetString(messageObj, "from");
            string to = JsonUtil.GetString(messageObj, "to");
            string mac = JsonUtil.GetString(messageObj, "mac");
            string ts = JsonUtil.GetString(messageObj, "ts");
            string dataStr = messageObj.GetValue("data").ToString();
            // data is parsed from its string form, so it may be either a nested object or a string
            // holding JSON.
            JObject dataObj = JObject.Parse(dataStr);
            string type = JsonUtil.GetString(dataObj, "client_type");
            string wifiName = JsonUtil.GetString(dataObj, "wifi_name");
            string wifiPassword = JsonUtil.GetString(dataObj, "wifi_password");
            string ip = JsonUtil.GetString(dataObj, "client_ip");
            string netMask = JsonUtil.GetString(dataObj, "client_netmask");
            string gateway = JsonUtil.GetString(dataObj, "client_gateway");
            string sipAccount = JsonUtil.GetString(dataObj, "sip_account");
            string apiServerIp = JsonUtil.GetString(dataObj, "api_server_ip");
            int apiServerPort = JsonUtil.GetInt(dataObj, "api_server_port");
            string version = JsonUtil.GetString(dataObj, "version");

            // Replies of any other client_type give null, so callers must check the result, and
            // the fields read above are then unused.
            if (type == Constant.DEVICE_TYPE_LAMP)
            {
                LampDevice lampDevice = new LampDevice();
                lampDevice.Type = type;
                lampDevice.Mac = mac;
                lampDevice.WifiName = wifiName;
                lampDevice.WifiPassword = wifiPassword;
                lampDevice.Ip = ip;
                lampDevice.NetMask = netMask;
                lampDevice.Gateway = gateway;
                lampDevice.SipAccount = sipAccount;
                lampDevice.ApiServerIp = apiServerIp;
                lampDevice.ApiServerPort = apiServerPort;
                lampDevice.Version = version;
                return lampDevice;
            }
            return null;
        }

        /// <summary>
        /// 网络配置指令；设备最终使用的网络配置，如果不变，notify状态依然是201（设备通信异常）；
        /// </summary>
        /// <param name="localIp"></param>
        /// <param name="clientOldIp"></param>
        /// <param name="clientIp"></param>
        /// <param name="clientNetMask"></param>
        /// <param name="clientGateway"></param>
        /// <returns></returns>
        public string CmdLampNetConfig(string localIp, string clientMac, string clientOldIp, string wifiName, string wifiPassword,
            string clientIp, string clientNetMask, string clientGateway)
        {
            string logStr;
            try
            {
                JObject dataObj = new JObject();
                // client_type is set to the broadcast device type here, not to the lamp type that
                // the search sends.
                dataObj.Add("client_type", Constant.DEVICE_TYPE_BROADCAST);
                dataObj.Add("wifi_name", wifiName);
                dataObj.Add("wifi_password", wifiPassword);
                dataObj.Add("client_ip", clientIp);
                dataObj.Add("client_netmask", clientNetMask);
                dataObj.Add("client_gateway", clientGateway);
                // clientMac names the target lamp, and the new Wi-Fi and IP settings travel in
                // data.
                CmdBcJobject cmdBcobject = new CmdBcJobject(2002, Constant.DEVICE_DEFAULT_SIP_ACCOUNT, clientMac, dataObj);
                JObject dataJObj = JObject.FromObject(cmdBcobject);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                int defaultLocalPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                // The datagram goes to clientOldIp, the lamp's current address, on the shared
                // ListenLampLocalPort.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(clientOldIp), defaultLocalPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, defaultLocalPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                logStr = Constant.LOG_TITLE_CMD_SEND + cmdStr;
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed clientOldIp, yields this log line with the
                // full exception text instead of an exception.
                logStr = Constant.LOG_TITLE_CMD_SEND + "异常，" + ex;
            }
            return logStr;
        }

        /// <summary>
        /// 服务器配置指令：设备最终使用的服务器配置，如果不变，notify状态依然是201（设备通信异常）；
        /// </summary>
        /// <param name="localIp"></param>
        /// <param name="clientMac"></param>
        /// <param name="clientOldIp"></param>
        /// <param name="sipAccount"></param>
        /// <param name="apiServerIp"></param>
        /// <param name="apiServerPort"></param>
        /// <returns></returns>
        public string CmdLampServerConfig(string localIp, string clientMac, string clientOldIp,
            string sipAccount, string apiServerIp, int apiServerPort)
        {
            string logStr;
            try
            {
                string targetIp = ConfigurationManager.AppSettings["SendBroadcastAddress"].ToString();
                JObject dataObj = new JObject();
                dataObj.Add("client_type", Constant.DEVICE_TYPE_BROADCAST);
                dataObj.Add("sip_account", sipAccount);
                dataObj.Add("api_server_ip", apiServerIp);
                dataObj.Add("api_server_port", apiServerPort);
                // Command code 2003 carries the SIP account and the API server address and port.
                // sipAccount is passed both in data and as the constructor's second argument.
                CmdBcJobject cmdBcobject = new CmdBcJobject(2003, sipAccount, clientMac, dataObj);
                JObject dataJObj = JObject.FromObject(cmdBcobject);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                int defaultLocalPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                // As with the network command, the target is the lamp's current IP rather than the
                // broadcast address.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(clientOldIp), defaultLocalPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, defaultLocalPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                logStr = Constant.LOG_TITLE_CMD_SEND + cmdStr;
            }
            catch (Exception ex)
            {
                logStr = Constant.LOG_TITLE_CMD_SEND + "异常，" + ex;
            }
            return logStr;
        }

    }
}
