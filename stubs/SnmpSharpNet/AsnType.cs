// Stand-in for SnmpSharpNet (not served): the SNMP value types SnmpService uses. Every value keeps
// its BER type byte and raw content bytes; ToString formats them for display.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace SnmpSharpNet
{
    /// <summary>
    /// SNMP protocol versions; the value is the version number sent on the wire.
    /// </summary>
    public enum SnmpVersion { Ver1 = 0, Ver2 = 1, Ver3 = 3 }

    /// <summary>
    /// PDU types; the value is the BER tag of the PDU.
    /// </summary>
    public enum PduType { Get = 0xA0, Response = 0xA2 }

    /// <summary>
    /// BER type bytes of SNMP values and their names.
    /// </summary>
    public static class SnmpConstants
    {
        public const byte Integer = 0x02, OctetString = 0x04, Null = 0x05, ObjectId = 0x06,
            IpAddress = 0x40, Counter32 = 0x41, Gauge32 = 0x42, TimeTicks = 0x43, Counter64 = 0x46,
            NoSuchObject = 0x80, NoSuchInstance = 0x81, EndOfMibView = 0x82;

        private static readonly Dictionary<byte, string> names = new Dictionary<byte, string>
        {
            { Integer, "Integer32" }, { OctetString, "OctetString" }, { Null, "Null" }, { ObjectId, "ObjectId" },
            { IpAddress, "IPAddress" }, { Counter32, "Counter32" }, { Gauge32, "Gauge32" }, { TimeTicks, "TimeTicks" },
            { Counter64, "Counter64" }, { NoSuchObject, "NoSuchObject" }, { NoSuchInstance, "NoSuchInstance" },
            { EndOfMibView, "EndOfMibView" }
        };

        /// <summary>
        /// Name of a value type, "Unknown" for a type SNMP v2c does not define.
        /// </summary>
        public static string GetTypeName(byte type)
        {
            return names.TryGetValue(type, out string name) ? name : "Unknown";
        }
    }

    /// <summary>
    /// A decoded SNMP value: BER type byte plus content bytes.
    /// </summary>
    public class AsnType
    {
        public AsnType(byte type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public byte Type { get; }

        /// <summary>
        /// BER content bytes (without type and length).
        /// </summary>
        public byte[] Data { get; protected set; }

        /// <summary>
        /// Integers as decimal, IpAddress and OIDs dotted, printable octet strings as UTF-8 text and
        /// other octet strings as hex bytes; Null and the v2 exception values give "".
        /// </summary>
        public override string ToString()
        {
            switch (Type)
            {
                case SnmpConstants.Integer:
                    return Data.Aggregate(Data.Length > 0 && Data[0] >= 0x80 ? -1L : 0L, (v, b) => (v << 8) | b).ToString();
                case SnmpConstants.Counter32:
                case SnmpConstants.Gauge32:
                case SnmpConstants.TimeTicks:
                case SnmpConstants.Counter64:
                    return Data.Aggregate(0UL, (v, b) => (v << 8) | b).ToString();
                case SnmpConstants.OctetString:
                    return Data.All(b => b >= 0x20 || b == '\t' || b == '\r' || b == '\n')
                        ? Encoding.UTF8.GetString(Data) : BitConverter.ToString(Data).Replace('-', ' ');
                case SnmpConstants.IpAddress:
                    return string.Join(".", Data);
                case SnmpConstants.ObjectId:
                    return Oid.Decode(Data);
                case SnmpConstants.Null:
                case SnmpConstants.NoSuchObject:
                case SnmpConstants.NoSuchInstance:
                case SnmpConstants.EndOfMibView:
                    return "";
                default:
                    return BitConverter.ToString(Data).Replace('-', ' ');
            }
        }
    }

    /// <summary>
    /// OCTET STRING from text (UTF-8), used for the community name.
    /// </summary>
    public class OctetString : AsnType
    {
        public OctetString(string text) : base(SnmpConstants.OctetString, Encoding.UTF8.GetBytes(text)) { }
    }

    /// <summary>
    /// IPv4 address from dotted text.
    /// </summary>
    public class IpAddress : AsnType
    {
        public IpAddress(string ip) : base(SnmpConstants.IpAddress, IPAddress.Parse(ip).GetAddressBytes()) { }

        public static explicit operator IPAddress(IpAddress ip)
        {
            return new IPAddress(ip.Data);
        }
    }

    /// <summary>
    /// OBJECT IDENTIFIER from dotted text; a leading dot is ignored and a single arc gets ".0" added.
    /// </summary>
    public class Oid : AsnType
    {
        public Oid(string dotted) : base(SnmpConstants.ObjectId, null)
        {
            ulong[] arcs = dotted.TrimStart('.').Split('.').Select(ulong.Parse).ToArray();
            if (arcs.Length < 2)
            {
                arcs = new[] { arcs[0], 0UL };
            }
            var bytes = new List<byte>();
            // The first two arcs share one sub-identifier: 40 * first + second. Each sub-identifier
            // is base 128, high bit set on all but its last byte.
            foreach (ulong sub in new[] { arcs[0] * 40 + arcs[1] }.Concat(arcs.Skip(2)))
            {
                int start = bytes.Count;
                for (ulong arc = sub, last = 0; arc > 0 || bytes.Count == start; arc >>= 7, last = 0x80)
                {
                    bytes.Insert(start, (byte)((arc & 0x7F) | last));
                }
            }
            Data = bytes.ToArray();
        }

        /// <summary>
        /// Dotted text of BER-encoded OID content.
        /// </summary>
        public static string Decode(byte[] data)
        {
            var arcs = new List<ulong>();
            ulong arc = 0;
            foreach (byte b in data)
            {
                arc = (arc << 7) | (ulong)(b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    if (arcs.Count == 0)
                    {
                        arcs.Add(Math.Min(arc / 40, 2));
                        arc -= arcs[0] * 40;
                    }
                    arcs.Add(arc);
                    arc = 0;
                }
            }
            return string.Join(".", arcs);
        }

        public override string ToString()
        {
            return Decode(Data);
        }
    }
}
