/*
 * Names a configuration file: Name holds its label and MibConfigFileName its file name, and both
 * start as null.
 */
namespace LampConfTool.Data
{
    public class MibConfigFile
    {
        public MibConfigFile()
        {
        }

        /// <summary>  
        /// 配置文件名称
        /// </summary>  
        public string Name { get; set; }

        /// <summary>  
        /// 配置文件
        /// </summary>  
        public string MibConfigFileName { get; set; }
    }
}
