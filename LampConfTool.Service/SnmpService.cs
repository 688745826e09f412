/*
 * Loads MIB lists from JSON files and queries an SNMP agent for the OIDs they name.
 * GetMibConfigFiles and GetMibConfig read arrays of objects from a file. SendGetRequest loads one
 * list with GetMibConfig, sends all its OIDs in a single Get request over UDP, and writes each
 * answer back into the Value of the matching MibConfig. Replies are matched to entries by OID text
 * through a dictionary built in ProcessGetRequestV2, which turns a failure into the value "查询异常"
 * for every requested OID instead of throwing.
 */
using LampConfTool.Data;
using LampConfTool.Util;
using Newtonsoft.Json.Linq;
using SnmpSharpNet;
using System;
using System.Collections.Generic;
using System.Net;

namespace LampConfTool.Service
{
    /// <summary>
    /// Snmp服务；
    /// </summary>
    public class SnmpService
    {
        /// <summary>
        /// 获取mib配置文件列表；
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<MibConfigFile> GetMibConfigFiles(string path)
        {
            List<MibConfigFile> mibConfigFiles = new List<MibConfigFile>();

            string json = JsonFileUtil.GetJsonFile(path);
            // JArray.Parse throws when the file does not hold a JSON array, and the foreach throws
            // if an element is not an object; neither case is caught.
            JArray jsonArray = JArray.Parse(json);
            // An empty array gives an empty list.
            if (jsonArray != null && jsonArray.Count > 0)
            {
                foreach (JObject configObj in jsonArray)
                {
                    MibConfigFile mibConfigFile = new MibConfigFile();
                    mibConfigFile.Name = JsonUtil.GetString(configObj, "name");
                    mibConfigFile.MibConfigFileName = JsonUtil.GetString(configObj, "mib_config_file_name");
                    mibConfigFiles.Add(mibConfigFile);
                }
            }
            return mibConfigFiles;
        }

        /// <summary>
        /// 获取mib配置文件；
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public List<MibConfig> GetMibConfig(string path)
        {
            List<MibConfig> mibConfigs = new List<MibConfig>();

            string json = JsonFileUtil.GetJsonFile(path);
            JArray jsonArray = JArray.Parse(json);
            if (jsonArray != null && jsonArray.Count > 0)
            {
                foreach (JObject configObj in jsonArray)
                {
                    MibConfig mibConfig = new MibConfig();
                    mibConfig.Oid = JsonUtil.GetString(configObj, "oid");
                    mibConfig.Desc = JsonUtil.GetString(configObj, "desc");
                    mibConfigs.Add(mibConfig);
                }
            }
            return mibConfigs;
        }

        public List<MibConfig> SendGetRequest(string ip, string protocol, string communityName, string mibConfigFilePath)
        {
            // An empty list skips the request entirely and is returned as it is.
            List<MibConfig> mibConfigs = GetMibConfig(mibConfigFilePath);
            if (mibConfigs != null && mibConfigs.Count > 0)
            {
                OctetString community = new OctetString(communityName);
                AgentParameters param = new AgentParameters(community);
                // protocol is compared as text with "1", "2" or "3". Any other value leaves the
                // AgentParameters version unchanged.
                if (protocol == "1")
                {
                    param.Version = SnmpVersion.Ver1;
                }
                else if (protocol == "2")
                {
                    param.Version = SnmpVersion.Ver2;
                }
                else if (protocol == "3")
                {
                    param.Version = SnmpVersion.Ver3;
                }
                IpAddress agentIp = new IpAddress(ip);
                // Port 161 is the standard SNMP agent port. The request waits 2000 ms and is
                // retried once.
                UdpTarget target = new UdpTarget((IPAddress)agentIp, 161, 2000, 1);
                Pdu pdu = new Pdu(PduType.Get);
                foreach (MibConfig mibConfig in mibConfigs)
                {
                    // An empty OID is replaced with "0" on the entry itself, so every entry still
                    // adds one binding. This keeps the binding count equal to mibConfigs.Count,
                    // which ProcessGetRequestV2 uses as its loop bound.
                    if(string.IsNullOrEmpty(mibConfig.Oid))
                    {
                        mibConfig.Oid = "0";
                    }
                    pdu.VbList.Add(mibConfig.Oid);
                }

                Dictionary<string, string> resultMap = new Dictionary<string, string>();
                if (protocol == "1")
                {
                }
                else if (protocol == "2")
                {
                    resultMap = ProcessGetRequestV2(target, pdu, param, mibConfigs.Count);
                }
                else if (protocol == "3")
                {
                }

                // When the map is empty, the Value fields stay as GetMibConfig left them.
                if (resultMap != null && resultMap.Count > 0)
                {
                    foreach (MibConfig mibConfig in mibConfigs)
                    {
                        string oid = mibConfig.Oid;
                        // The leading dot is dropped so that an OID written as
                        // ".1.3.6.1.2.1.1.1.0" is looked up as "1.3.6.1.2.1.1.1.0", the form the
                        // keys take from the reply's Oid.ToString().
                        if (oid.StartsWith("."))
                        {
                            oid =  oid.Substring(1, oid.Length - 1);
                        }
                        if (resultMap.ContainsKey(oid))
                        {
                            mibConfig.Value = resultMap[oid];
                        }
                        else
                        {
                            // An OID that the reply did not return gets "-".
                            mibConfig.Value = "-";
                        }
                    }
                }
                // target is created only when the list is non-empty, so it is disposed only in
                // that case.
                target.Dispose();
            }
            return mibConfigs;
        }

        /// <summary>
        /// Sends pdu once and maps each returned OID string to its value text, reading the first
        /// oidCount bindings of the reply by position.
        /// </summary>
        private Dictionary<string, string> ProcessGetRequestV2(UdpTarget target, Pdu pdu, AgentParameters param, int oidCount)
        {
            Dictionary<string, string> resultMap = new Dictionary<string, string>();
            try
            {
                // The cast expects a version 2 reply packet; a different packet type throws and is
                // handled by the catch.
                SnmpV2Packet result = (SnmpV2Packet)target.Request(pdu, param);
                if(result != null)
                {
                    // A non-zero error status from the agent is thrown so that the catch marks
                    // every OID as failed.
                    if (result.Pdu.ErrorStatus != 0)
                    {
                        string errStr = string.Format("Error in SNMP reply. Error {0} index {1}",
                            result.Pdu.ErrorStatus,
                            result.Pdu.ErrorIndex);
                        throw new Exception(errStr);
                    }
                    else
                    {
                        // If the reply holds fewer than oidCount bindings, the index throws and
                        // the catch overwrites any entries added so far.
                        for (int i = 0; i < oidCount; i++)
                        {
                            string oidStr = result.Pdu.VbList[i].Oid.ToString();
                            if(string.IsNullOrEmpty(oidStr) || oidStr == "0.0")
                            {
                                // A blank or "0.0" OID gets a unique key built from a new GUID
                                // with its dashes turned into spaces, so Add never collides on
                                // such entries, and these keys match no MibConfig.
                                oidStr = "Empty-" + Guid.NewGuid().ToString().Replace('-', ' ');
                            }
                            string valueTypeStr = SnmpConstants.GetTypeName(result.Pdu.VbList[i].Value.Type);
                            // An empty value becomes "-".
                            string resultValueStr = string.IsNullOrEmpty(result.Pdu.VbList[i].Value.ToString()) ? "-" : result.Pdu.VbList[i].Value.ToString();
                            LogUtil.Debug("oid [" + oidStr + "]，typeName [" + valueTypeStr + "]，value [" + resultValueStr + "]");
                            // Add throws on a repeated OID, so duplicate OIDs in the reply send
                            // the whole result to the catch.
                            resultMap.Add(oidStr, resultValueStr);
                        }
                    }
                }
                else
                {
                    string errStr = string.Format("No response received from SNMP agent.");
                    throw new Exception(errStr);
                }
            }
            catch (Exception)
            {
                // The catch keys the failure text by the request's own OIDs. It uses the indexer,
                // so entries added before the failure are replaced rather than duplicated.
                for (int i = 0; i < pdu.VbList.Count; i++)
                {
                    resultMap[pdu.VbList[i].Oid.ToString()] = "查询异常";
                }
            }
            return resultMap;
        }

    }
}
