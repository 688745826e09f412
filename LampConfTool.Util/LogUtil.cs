/*
 * Wraps a single log4net logger; the static field initialiser configures log4net from the app
 * config once, before the first Debug call can log.
 */
using log4net;
using log4net.Config;

namespace LampConfTool.Util
{
    /// <summary>
    /// 日志工具，log4net 按程序配置文件（App.config）中的 log4net 节配置；
    /// </summary>
    public static class LogUtil
    {
        private static readonly ILog log = Init();

        private static ILog Init()
        {
            XmlConfigurator.Configure();
            return LogManager.GetLogger("LampConfTool");
        }

        public static void Debug(string message)
        {
            log.Debug(message);
        }
    }
}
