/*
 * Name and address pair for one network adapter address.
 */
namespace LampConfTool.Util
{
    /// <summary>
    /// 网卡信息：名称和IPv4地址；
    /// </summary>
    public class NetworkInterfaceInfo
    {
        public string Name { get; set; }

        public string Address { get; set; }
    }
}
