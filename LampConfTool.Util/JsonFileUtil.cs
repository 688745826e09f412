/*
 * Reads a whole file as UTF-8 text in one call; a missing file or an unreadable path makes
 * File.ReadAllText throw.
 */
using System.IO;
using System.Text;

namespace LampConfTool.Util
{
    /// <summary>
    /// JSON文件工具；
    /// </summary>
    public static class JsonFileUtil
    {
        /// <summary>
        /// 读取JSON文件的全部文本；
        /// </summary>
        public static string GetJsonFile(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
