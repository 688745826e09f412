using LampConfTool.Data;
using LampConfTool.Service;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace LampConfTool.Tests
{
    /// <summary>
    /// SnmpService against Debian's real snmpd on 127.0.0.1:161 (started by check.sh with
    /// stubs/snmpd.conf: community "public", sysLocation "LampConfTool test rack").
    /// </summary>
    public class SnmpServiceTests
    {
        private readonly SnmpService service = new SnmpService();

        /// <summary>
        /// Writes test data into the test output folder (overwritten on each run).
        /// </summary>
        private static string WriteJson(string json)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(SnmpServiceTests).Assembly.Location),
                "snmp_" + (uint)json.GetHashCode() + ".json");
            File.WriteAllText(path, json);
            return path;
        }

        /// <summary>
        /// A MIB config file with one row per OID.
        /// </summary>
        private static string MibFile(params string[] oids)
        {
            return WriteJson("[" + string.Join(",", oids.Select(o => "{\"oid\":\"" + o + "\",\"desc\":\"d " + o + "\"}")) + "]");
        }

        [Fact]
        public void GetMibConfigFilesListsEntries()
        {
            List<MibConfigFile> files = service.GetMibConfigFiles(WriteJson(
                "[{\"name\":\"系统\",\"mib_config_file_name\":\"system.json\"},{\"name\":\"Host\",\"mib_config_file_name\":\"host.json\"}]"));

            Assert.Equal(new[] { "系统|system.json", "Host|host.json" }, files.Select(f => f.Name + "|" + f.MibConfigFileName));
        }

        [Fact]
        public void SendGetRequestFillsValuesFromAgent()
        {
            List<MibConfig> rows = service.SendGetRequest("127.0.0.1", "2", "public", MibFile(
                ".1.3.6.1.2.1.1.5.0", "1.3.6.1.2.1.1.6.0", "1.3.6.1.2.1.1.2.0", "1.3.6.1.2.1.1.3.0",
                "1.3.6.1.2.1.25.1.2.0", "1.3.6.1.2.1.1.99.0", ""));

            Assert.Equal("d .1.3.6.1.2.1.1.5.0", rows[0].Desc);
            Assert.Equal(Dns.GetHostName(), rows[0].Value);
            Assert.Equal("LampConfTool test rack", rows[1].Value);
            Assert.Equal("1.3.6.1.4.1.8072.3.2.10", rows[2].Value);
            Assert.Matches(@"^\d+$", rows[3].Value);
            // hrSystemDate is binary (DateAndTime), shown as hex bytes.
            Assert.Matches(@"^([0-9A-F]{2} ){7,}[0-9A-F]{2}$", rows[4].Value);
            Assert.Equal("-", rows[5].Value);
            Assert.Equal("0", rows[6].Oid);
            Assert.Equal("-", rows[6].Value);
        }

        [Theory]
        [InlineData("wrong", new[] { "1.3.6.1.2.1.1.5.0" })]
        [InlineData("public", new[] { "1.3.6.1.2.1.1.5.0", "1.3.6.1.2.1.1.5.0" })]
        public void SendGetRequestShowsQueryErrorOnFailure(string community, string[] oids)
        {
            // A wrong community gets no answer from snmpd (timeout after the retry); a duplicate
            // OID makes the reply's map insert fail.
            List<MibConfig> rows = service.SendGetRequest("127.0.0.1", "2", community, MibFile(oids));

            Assert.All(rows, r => Assert.Equal("查询异常", r.Value));
        }

        [Fact]
        public void SendGetRequestLeavesValuesUnsetForProtocolOtherThanV2()
        {
            List<MibConfig> rows = service.SendGetRequest("127.0.0.1", "1", "public", MibFile("1.3.6.1.2.1.1.5.0"));

            Assert.Null(rows[0].Value);
        }
    }
}
