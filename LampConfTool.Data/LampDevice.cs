namespace LampConfTool.Data
{

    /// <summary>
    /// Full settings of a lamp device, including its wireless network name and password. The port
    /// is an int and defaults to 0 when unset; all other fields stay null until assigned.
    /// </summary>
    public class LampDevice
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
        /// Wifi名称
        /// </summary>  
        public string WifiName { get; set; }

        /// <summary>  
        /// Wifi密码
        /// </summary>  
        public string WifiPassword { get; set; }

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
