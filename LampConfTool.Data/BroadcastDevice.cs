using System.IO.Ports;

namespace LampConfTool.Data
{
    /// <summary>
    /// Settings reported by a device that answered a broadcast. Protocol holds the address mode as
    /// text ("0" static, "1" DHCP), not as a number. Every field but ApiServerPort is a string, so
    /// unset values stay null while the port defaults to 0.
    /// </summary>
    public class BroadcastDevice
    {
        /// <summary>  
        /// 设备类型
        /// </summary>  
        public string Type { get; set; }

        /// <summary>  
        /// Mac
        /// </summary>  
        public string Mac { get; set; }

        /// <summary>  
        /// 获取地址方式 0：静态配置 1：DHCP
        /// </summary>  
        public string Protocol { get; set; }

        /// <summary>  
        /// Ip 地址
        /// </summary>  
        public string Ip { get; set; }

        /// <summary>  
        /// 子网掩码
        /// </summary>  
        public string NetMask { get; set; }

        /// <summary>  
        /// 网关
        /// </summary>  
        public string Gateway { get; set; }

        /// <summary>  
        /// SIP账号
        /// </summary>  
        public string SipAccount { get; set; }

        /// <summary>  
        /// 服务器Ip
        /// </summary>  
        public string ApiServerIp { get; set; }

        /// <summary>  
        /// 服务器端口
        /// </summary>  
        public int ApiServerPort { get; set; }

        /// <summary>  
        /// 版本
        /// </summary>  
        public string Version { get; set; }


    }
}
