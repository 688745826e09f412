/*
 * Reads a string or int from a JObject by key, turning a missing key or a JSON null into null or
 * 0.
 */
using Newtonsoft.Json.Linq;

namespace LampConfTool.Util
{
    /// <summary>
    /// JSON取值工具；
    /// </summary>
    public static class JsonUtil
    {
        /// <summary>
        /// 取字符串值，没有该键时为null；
        /// </summary>
        public static string GetString(JObject obj, string key)
        {
            JToken token = obj.GetValue(key);
            // A token that is not a string comes back as its JSON text, so the number 5 gives "5".
            return token == null || token.Type == JTokenType.Null ? null : token.ToString();
        }

        /// <summary>
        /// 取整数值，没有该键时为0；
        /// </summary>
        public static int GetInt(JObject obj, string key)
        {
            JToken token = obj.GetValue(key);
            // Value<int> converts the token, so "12" gives 12, but text that is not a number
            // throws.
            return token == null || token.Type == JTokenType.Null ? 0 : token.Value<int>();
        }
    }
}
