/*
 * Holds the string constants shared across the tool: fixed command-packet fields, device type
 * names, log line prefixes and the property names read from the serial port JSON settings.
 */
namespace LampConfTool.Util
{
    /// <summary>
    /// 常量；命令包固定值、设备类型、日志标题和串口配置文件的属性名；
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 请求包固定值（from）；
        /// </summary>
        public const string CLIENT_CMDBCJOBJECT_FROM = "LampConfTool";

        /// <summary>
        /// 设备类型：广播终端；
        /// </summary>
        public const string DEVICE_TYPE_BROADCAST = "broadcast";

        /// <summary>
        /// 设备类型：矿灯；
        /// </summary>
        public const string DEVICE_TYPE_LAMP = "lamp";

        /// <summary>
        /// 命令包默认目标（to）；
        /// </summary>
        public const string DEVICE_DEFAULT_SIP_ACCOUNT = "";

        /// <summary>
        /// Each log prefix ends with a space, so a message can be appended directly after it.
        /// </summary>
        public const string LOG_TITLE_CMD_SEND = "[CMD SEND] ";
        public const string LOG_TITLE_UDP_RECEIVE = "[UDP RECEIVE] ";
        public const string LOG_TITLE_UDP_RECEIVE_PROCESS = "[UDP RECEIVE PROCESS] ";
        public const string LOG_TITLE_TCP_SEND = "[TCP SEND] ";
        public const string LOG_TITLE_TCP_RECEIVE = "[TCP RECEIVE] ";
        public const string LOG_TITLE_TCP_RECEIVE_PROCESS = "[TCP RECEIVE PROCESS] ";
        public const string LOG_TITLE_SERIALPORT = "[SERIALPORT] ";

        /// <summary>
        /// Data/serialport_config.json 中的属性名；
        /// </summary>
        public const string SERIALPORT_CONFIG_PROP_NAME_BAUDRATE = "baudRate";
        public const string SERIALPORT_CONFIG_PROP_NAME_DATABITS = "dataBits";
        public const string SERIALPORT_CONFIG_PROP_NAME_PARITY = "parity";
        public const string SERIALPORT_CONFIG_PROP_NAME_STOPBITS = "stopBits";
    }
}
