/*
 * Fixes the numbers 1 to 3 for three power commands; a cast yields exactly these values.
 */
namespace LampConfTool.Protocol.Valdabex
{
    /// <summary>
    /// 电源命令，值与页面按钮发送的方法号一致；
    /// </summary>
    public enum Method
    {
        MethodCollectDataFromPower = 1,
        MethodPowerOutDischarge = 2,
        MethodPowerOutUnDischarge = 3
    }
}
