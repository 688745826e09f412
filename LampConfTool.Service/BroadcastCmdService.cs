/*
 * Builds JSON commands for broadcast-type devices, turns each into UTF-8 bytes and sends it as one
 * UDP datagram, and parses the JSON a device sends back after a search. Every send method follows
 * the same path: a data object is filled, wrapped in CmdBcJobject or CmdMQTTobject with a command
 * code, serialized, and handed to the client that PrisavexBroadcastUdpClientSingleton.GetInstance
 * returns for the chosen network card IP and the ListenLampLocalPort setting. Target ports come
 * from the ListenBroadcastLocalPort setting. No send method throws; each returns a log line, and
 * when any step fails that line is built in its catch block.
 */
using LampConfTool.Data;
using LampConfTool.Protocol;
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
    /// 群发命令；
    /// </summary>
    public class BroadcastCmdService
    {
        /// <summary>
        /// 获取指令示例；
        /// <param name="path"></param>
        /// <returns></returns>
        /// </summary>
        public string GetExampleDeviceConfig(string path)
        {
            // Returns the text from JsonFileUtil.GetJsonFile as it is; no parsing happens here.
            string json = JsonFileUtil.GetJsonFile(path);
            return json;
        }

        /// <summary>
        /// 解析搜索灯具后发回的报文；
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public BroadcastDevice GetReceiveBroadcastDevice(string message)
        {
            // Nothing here catches exceptions, so malformed JSON reaches the caller, as does a
            // message without a "data" property (GetValue then gives null and ToString throws).
            JObject messageObj = JObject.Parse(message);

            string cmd = JsonUtil.GetString(messageObj, "cmd");
            string from = JsonUtil.GetString(messageObj, "from");
            string to = JsonUtil.GetString(messageObj, "to");
            string mac = JsonUtil.GetString(messageObj, "mac");
            string ts = JsonUtil.GetString(messageObj, "ts");
            // The data value is turned into a string and parsed again. This works both when data
            // is a nested object and when it is a string holding JSON, because ToString on a
            // string value gives its raw text.
            string dataStr = messageObj.GetValue("data").ToString();
            JObject dataObj = JObject.Parse(dataStr);
            string type = JsonUtil.GetString(dataObj, "client_type");
            string protocol = JsonUtil.GetString(dataObj, "client_protocol");
            string ip = JsonUtil.GetString(dataObj, "client_ip");
            string netMask = JsonUtil.GetString(dataObj, "client_netmask");
            string gateway = JsonUtil.GetString(dataObj, "client_gateway");
            string sipAccount = JsonUtil.GetString(dataObj, "sip_account");
            string apiServerIp = JsonUtil.GetString(dataObj, "api_server_ip");
            int apiServerPort = JsonUtil.GetInt(dataObj, "api_server_port");
            string version = JsonUtil.GetString(dataObj, "version");

            // Only the top-level mac and the fields of the data object are copied. The device is
            // returned whatever its client_type is.
            BroadcastDevice broadcastDevice = new BroadcastDevice();
            broadcastDevice.Type = type;
            broadcastDevice.Mac = mac;
            broadcastDevice.Protocol = protocol;
            broadcastDevice.Ip = ip;
            broadcastDevice.NetMask = netMask;
            broadcastDevice.Gateway = gateway;
            broadcastDevice.SipAccount = sipAccount;
            broadcastDevice.ApiServerIp = apiServerIp;
            broadcastDevice.ApiServerPort = apiServerPort;
            broadcastDevice.Version = version;

            return broadcastDevice;
        }


        /// <summary>
        /// 广播模式发送搜索群发设置的指令，网卡IP不能和灯具IP在同一网段；
        /// </summary>        
        /// <returns></returns>
        public string CmdBroadcastDeviceSearch(string localIp)
        {
            string logStr;
            try
            {
                // The search data carries only client_type, and the third constructor argument is
                // empty, unlike the per-device commands that pass clientMac there.
                JObject dataObj = new JObject();
                dataObj.Add("client_type", Constant.DEVICE_TYPE_BROADCAST);
                CmdBcJobject cmdBroadcastObj = new CmdBcJobject(2001, Constant.DEVICE_DEFAULT_SIP_ACCOUNT, "", dataObj);
                JObject dataJObj = JObject.FromObject(cmdBroadcastObj);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                // A missing port setting makes Convert.ToInt32 return 0 rather than throw. A
                // missing SendBroadcastAddress makes ToString throw, and the method then returns
                // the failed log line.
                int localPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                int targetPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenBroadcastLocalPort"]);
                string targetIp = ConfigurationManager.AppSettings["SendBroadcastAddress"].ToString();
                // In broadcast mode the datagram goes from local port ListenLampLocalPort to
                // target port ListenBroadcastLocalPort. The lamp search in LampCmdService uses
                // ListenLampLocalPort for both.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(targetIp), targetPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, localPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + localIp + "] Post [broadcast search] success";
            }
            catch (Exception)
            {
                // Any failure, whether in configuration, IP parsing or the send, ends here. The
                // exception is discarded and only the card IP goes into the log.
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + localIp + "] Post [broadcast search] failed";
            }
            return logStr;
        }

        /// <summary>
        /// 广播模式发送设置网络指令(不发防火墙2048指令)；
        /// </summary>
        /// <returns></returns>
        public string CmdBroadcastNetConfig(string localIp, string clientMac, string clientOldIp, string clientProtocol, string clientIp, string clientNetMask, string clientGateway)
        {
            string logStr;
            try
            {
                // The new addressing goes in data, while the datagram itself is sent to
                // clientOldIp, the address the device holds before it applies the change.
                JObject dataObj = new JObject();
                dataObj.Add("client_type", Constant.DEVICE_TYPE_BROADCAST);
                dataObj.Add("client_protocol", clientProtocol);
                dataObj.Add("client_ip", clientIp);
                dataObj.Add("client_netmask", clientNetMask);
                dataObj.Add("client_gateway", clientGateway);
                // clientMac is the third argument here and names which device the command is for.
                CmdBcJobject cmdBroadcastObj = new CmdBcJobject(2002, Constant.DEVICE_DEFAULT_SIP_ACCOUNT, clientMac, dataObj);
                JObject dataJObj = JObject.FromObject(cmdBroadcastObj);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                int localPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                int targetPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenBroadcastLocalPort"]);
                // IPAddress.Parse throws on a malformed clientOldIp, and that lands in the catch
                // below.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(clientOldIp), targetPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, localPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + localIp + "] Post [network setting] success";
            }
            catch (Exception)
            {
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + localIp + "] Post [network setting] failed";
            }
            return logStr;
        }

        /// <summary>
        /// 广播模式发送设置TCP服务器指令(只发防火墙2048指令)；
        /// </summary>
        /// <returns></returns>
        public string CmdBroadcastTCPServerConfig(string localIp, string clientOldIp,
            string sipServerIp, int sipServerPort, string sipAccount, string sipPassword, string apiServerIp, int apiServerPort, string mqttServerIp, int mqttServerPort)
        {
            string logStr;
            try
            {
                // This command carries SIP server and API server settings together. It is wrapped
                // with the MQTT server address and port instead of a MAC.
                JObject dataObj = new JObject();
                dataObj.Add("client_type", Constant.DEVICE_TYPE_BROADCAST);
                dataObj.Add("sip_account", sipAccount);
                dataObj.Add("sip_password", sipPassword);
                dataObj.Add("sip_server", sipServerIp);
                dataObj.Add("sip_server_port", sipServerPort);
                dataObj.Add("api_server_ip", apiServerIp);
                dataObj.Add("api_server_port", apiServerPort);
                // Command code 4014 goes through CmdMQTTobject, so its envelope differs from the
                // CmdBcJobject commands in this class.
                CmdMQTTobject cmdMqttObj = new CmdMQTTobject(4014, mqttServerIp, mqttServerPort, dataObj);
                JObject dataJObj = JObject.FromObject(cmdMqttObj);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                int localPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                int targetPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenBroadcastLocalPort"]);
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(clientOldIp), targetPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, localPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                // This log line names the device's clientOldIp, while the other broadcast-mode
                // methods name the local card IP.
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + clientOldIp + "] Post [Server Config] success";
            }
            catch (Exception)
            {
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + clientOldIp + "] Post [Server Config] failed";
            }
            return logStr;
        }

        /// <summary>
        /// 广播模式发送设置服务器指令(不发防火墙2048指令)；
        /// </summary>
        /// <returns></returns>
        public string CmdBroadcastServerConfig(string localIp, string clientMac, string clientOldIp,
            string sipAccount, string sipPassword, string apiServerIp, int apiServerPort)
        {
            string logStr;
            try
            {
                JObject dataObj = new JObject();
                dataObj.Add("client_type", Constant.DEVICE_TYPE_BROADCAST);
                dataObj.Add("sip_account", sipAccount);
                dataObj.Add("sip_password", sipPassword);
                // The "sip_server" and "sip_server_port" values come from the apiServerIp and
                // apiServerPort parameters.
                dataObj.Add("sip_server", apiServerIp);
                dataObj.Add("sip_server_port", apiServerPort);
                // sipAccount is used both inside data and as the constructor's second argument,
                // the place where the search and network commands pass the default SIP account.
                CmdBcJobject cmdBcobject = new CmdBcJobject(2107, sipAccount, clientMac, dataObj);
                JObject dataJObj = JObject.FromObject(cmdBcobject);
                string cmdStr = JsonConvert.SerializeObject(dataJObj);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                int localPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                int targetPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenBroadcastLocalPort"]);
                // The command is addressed to the device's current IP, and clientMac inside the
                // envelope identifies it.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(clientOldIp), targetPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, localPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + localIp + "] Post [SIP Server Config] success";
            }
            catch (Exception)
            {
                logStr = Constant.LOG_TITLE_CMD_SEND + "Netcard [" + localIp + "] Post [SIP Server Config] failed";
            }
            return logStr;
        }

        /// <summary>
        /// 广播模式发送：设置场景(4001)
        /// </summary>
        /// <param name="localIp"></param>
        /// <param name="ip"></param>
        /// <param name="code"></param>
        public string CmdBroadcastLinkageScene(string localIp, string ip, string code)
        {
            string logStr;
            try
            {
                // The scene command carries only the scene code. The two empty constructor
                // arguments leave the second and third envelope fields blank.
                JObject dataJObj = new JObject();
                dataJObj.Add("scene", code);
                CmdBcJobject cmdBcObj = new CmdBcJobject(4001, "", "", dataJObj);
                JObject json = JObject.FromObject(cmdBcObj);
                string cmdStr = JsonConvert.SerializeObject(json);
                byte[] newData = Encoding.UTF8.GetBytes(cmdStr);
                int localPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenLampLocalPort"]);
                int targetPort = Convert.ToInt32(ConfigurationManager.AppSettings["ListenBroadcastLocalPort"]);
                // Any address that IPAddress.Parse accepts is used as the target; nothing here
                // checks what kind of address it is.
                IPEndPoint targetIpEndPoint = new IPEndPoint(IPAddress.Parse(ip), targetPort);
                PrisavexBroadcastUdpClientSingleton udpClientSingleton = PrisavexBroadcastUdpClientSingleton.GetInstance(localIp, localPort);
                udpClientSingleton.SendData(newData, targetIpEndPoint);
                // On success the log holds the sent JSON itself, and on failure it holds the full
                // exception text, unlike the fixed messages of the other methods in this class.
                logStr = Constant.LOG_TITLE_CMD_SEND + cmdStr;
            }
            catch (Exception ex)
            {
                logStr = Constant.LOG_TITLE_CMD_SEND + "failed，" + ex;
            }
            return logStr;
        }
    }
}
