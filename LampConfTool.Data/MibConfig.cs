namespace LampConfTool.Data
{
    /// <summary>
    /// One SNMP MIB setting: the OID, a description for display, and its value kept as text.
    /// </summary>
    public class MibConfig
    {
        public MibConfig()
        {
        }

        /// <summary>  
        /// oid
        /// </summary>  
        public string Oid { get; set; }

        /// <summary>  
        /// 字段描述
        /// </summary>  
        public string Desc { get; set; }

        /// <summary>  
        /// 字段值
        /// </summary>  
        public string Value { get; set; }


    }
}
