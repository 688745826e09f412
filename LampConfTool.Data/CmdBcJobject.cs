using Newtonsoft.Json.Linq;
using LampConfTool.Util;
using System;

namespace LampConfTool.Data
{
    /// <summary>
    /// Command packet broadcast to devices. Property names are lower case so the serialized JSON
    /// keys match the packet fields exactly; renaming them changes the wire format.
    /// </summary>
    public class CmdBcJobject
    {
        public CmdBcJobject(int cmd, string to, string mac, JObject data)
        {
            this.cmd = cmd;
            // Every request carries the same fixed sender value.
            this.from = Constant.CLIENT_CMDBCJOBJECT_FROM; //请求包固定值
            // A null or empty target means the packet is a broadcast to all devices.
            this.to = to;
            this.mac = mac;
            this.data = data;
            // The timestamp is taken from local time when the packet is built, not when it is
            // sent.
            this.ts = DateTimeUtil.DateTimeToTicks(DateTime.Now); //生成MQ的Ts
        }

        /// <summary>  
        /// 指令  
        /// </summary>  
        public int cmd { get; set; }

        /// <summary>  
        /// 固定值  
        /// </summary>  
        public string from { get; set; }

        /// <summary>  
        /// 目标地址 设备序列号。不填时，为广播
        /// </summary>  
        public string to { get; set; }

        /// <summary>  
        /// 目标Mac MAC地址 设备MAC地址
        /// </summary>  
        public string mac { get; set; }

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
