/*
 * Holds one command that carries MQTT broker settings. The constructor takes the command number,
 * the broker IP and port, and a data object, fills in the login fields itself, and stamps the
 * creation time.
 */
using Newtonsoft.Json.Linq;
using LampConfTool.Util;
using System;

namespace LampConfTool.Data
{
    public class CmdMQTTobject
    {
        public CmdMQTTobject(int cmd, string server_ip,int server_port,JObject data)
        {
            this.cmd = cmd;
            this.mqtt_server_ip = server_ip;
            this.mqtt_server_port = server_port;
            // The user name and password are fixed here rather than passed in, so every instance
            // carries the same login.
            this.mqtt_user = "<MQTT_USER>";
            this.mqtt_pwd = "<MQTT_PASSWORD>";
            this.data = data;
            // ts comes from the local clock at construction, so it marks when the object was
            // built, not when it is sent.
            this.ts = DateTimeUtil.DateTimeToTicks(DateTime.Now); //生成MQ的Ts
        }

        /// <summary>  
        /// 指令  
        /// </summary>  
        public int cmd { get; set; }

        /// <summary>  
        /// MQTT server的IP
        /// </summary>  
        public string mqtt_server_ip { get; set; }

        /// <summary>  
        /// MQTT通信端口
        /// </summary>  
        public int mqtt_server_port { get; set; }

        /// <summary>  
        /// MQTT连接用户名
        /// </summary>  
        public string mqtt_user { get; set; }

        /// <summary>  
        /// MQTT连接用户密码
        /// </summary>  
        public string mqtt_pwd { get; set; }

        /// <summary>  
        /// 数据
        /// </summary>  
        public JObject data { get; set; }

        /// <summary>  
        /// 时戳
        /// </summary>  
        public long ts { get; set; }
    }
}
