/*
 * Fixes the numbers 2 to 5 for four power commands; no member has the value 1.
 */
namespace LampConfTool.Protocol.Zennedor
{
    /// <summary>
    /// 电源命令，值与页面按钮发送的方法号一致（1为电源状态）；
    /// </summary>
    public enum Method
    {
        PowerOutMissionAll = 2,
        PowerOutMissionBattery = 3,
        PowerOutMissionDischarge = 4,
        PowerOutShutdownCtrl = 5
    }
}
