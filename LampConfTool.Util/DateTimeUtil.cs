/*
 * Converts a DateTime to Unix milliseconds.
 */
using System;

namespace LampConfTool.Util
{
    /// <summary>
    /// 时间工具；
    /// </summary>
    public static class DateTimeUtil
    {
        /// <summary>
        /// 本地时间转为Unix毫秒时戳（命令包的ts）；
        /// </summary>
        public static long DateTimeToTicks(DateTime time)
        {
            // The DateTime's Kind decides the offset: Utc counts as UTC, while Local and
            // Unspecified count as local time.
            return new DateTimeOffset(time).ToUnixTimeMilliseconds();
        }
    }
}
