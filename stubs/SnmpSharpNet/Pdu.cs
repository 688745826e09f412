// Stand-in for SnmpSharpNet (not served): the PDU, its varbind list, the community parameters and
// the v2c reply packet that SnmpService uses.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    /// <summary>
    /// One variable binding: an OID and its value (Null in a request).
    /// </summary>
    public class Vb
    {
        public Oid Oid { get; set; }
        public AsnType Value { get; set; }
    }

    /// <summary>
    /// Ordered variable bindings of a PDU.
    /// </summary>
    public class VbCollection : List<Vb>
    {
        /// <summary>
        /// Adds an OID given in dotted text with a Null value.
        /// </summary>
        public void Add(string oid)
        {
            Add(new Vb { Oid = new Oid(oid), Value = new AsnType(SnmpConstants.Null, new byte[0]) });
        }
    }

    /// <summary>
    /// An SNMP PDU: type, request id, error fields and variable bindings.
    /// </summary>
    public class Pdu
    {
        public Pdu(PduType type)
        {
            Type = type;
        }

        public PduType Type { get; }
        public int RequestId { get; set; }
        public int ErrorStatus { get; set; }
        public int ErrorIndex { get; set; }
        public VbCollection VbList { get; } = new VbCollection();
    }

    /// <summary>
    /// Version (Ver1 unless set) and community name sent with a request.
    /// </summary>
    public class AgentParameters
    {
        public AgentParameters(OctetString community)
        {
            Community = community;
        }

        public OctetString Community { get; }
        public SnmpVersion Version { get; set; } = SnmpVersion.Ver1;
    }

    /// <summary>
    /// A decoded community-based (v1/v2c) reply.
    /// </summary>
    public class SnmpV2Packet
    {
        public SnmpV2Packet(Pdu pdu)
        {
            Pdu = pdu;
        }

        public Pdu Pdu { get; }
    }
}
