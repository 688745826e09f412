// Stand-in for SnmpSharpNet (not served): sends a community-based (v1/v2c) request over UDP with
// BER encoding and decodes the agent's reply; no SNMP v3.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SnmpSharpNet
{
    /// <summary>
    /// An SNMP agent reached over UDP, with a per-try timeout in ms and a number of retries.
    /// </summary>
    public class UdpTarget : IDisposable
    {
        private static readonly Random random = new Random();
        private readonly UdpClient client = new UdpClient();
        private readonly IPEndPoint agent;
        private readonly int timeout;
        private readonly int retry;

        public UdpTarget(IPAddress address, int port, int timeout, int retry)
        {
            agent = new IPEndPoint(address, port);
            this.timeout = timeout;
            this.retry = retry;
        }

        /// <summary>
        /// Sends the PDU and returns the reply carrying its request id. Throws TimeoutException when
        /// none comes within the timeout on the first try and each retry.
        /// </summary>
        public SnmpV2Packet Request(Pdu pdu, AgentParameters param)
        {
            if (param.Version == SnmpVersion.Ver3)
            {
                throw new NotSupportedException("SNMP v3 is not supported.");
            }
            lock (random)
            {
                pdu.RequestId = random.Next(1, int.MaxValue);
            }
            byte[] vbs = pdu.VbList.SelectMany(vb => Tlv(0x30, Tlv(vb.Oid.Type, vb.Oid.Data).Concat(Tlv(vb.Value.Type, vb.Value.Data)))).ToArray();
            byte[] body = Int(pdu.RequestId).Concat(Int(pdu.ErrorStatus)).Concat(Int(pdu.ErrorIndex)).Concat(Tlv(0x30, vbs)).ToArray();
            byte[] message = Tlv(0x30, Int((int)param.Version).Concat(Tlv(param.Community.Type, param.Community.Data)).Concat(Tlv((byte)pdu.Type, body)));
            for (int i = 0; i <= retry; i++)
            {
                client.Send(message, message.Length, agent);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
                while (client.Client.Poll((int)Math.Max(0, (deadline - DateTime.UtcNow).TotalMilliseconds) * 1000, SelectMode.SelectRead))
                {
                    IPEndPoint from = null;
                    Pdu reply = Decode(client.Receive(ref from));
                    if (reply != null && reply.RequestId == pdu.RequestId)
                    {
                        return new SnmpV2Packet(reply);
                    }
                }
            }
            throw new TimeoutException("No response received from SNMP agent.");
        }

        public void Dispose()
        {
            client.Close();
        }

        /// <summary>
        /// The response PDU in a reply message, or null when the bytes are not one.
        /// </summary>
        private static Pdu Decode(byte[] bytes)
        {
            try
            {
                // message: SEQUENCE { version, community, Response PDU }
                List<AsnType> message = Children(Read(bytes, 0, out _).Data);
                if (message[2].Type != (byte)PduType.Response)
                {
                    return null;
                }
                List<AsnType> fields = Children(message[2].Data);
                var pdu = new Pdu(PduType.Response)
                {
                    RequestId = int.Parse(fields[0].ToString()),
                    ErrorStatus = int.Parse(fields[1].ToString()),
                    ErrorIndex = int.Parse(fields[2].ToString())
                };
                foreach (AsnType vb in Children(fields[3].Data))
                {
                    List<AsnType> pair = Children(vb.Data);
                    pdu.VbList.Add(new Vb { Oid = new Oid(pair[0].ToString()), Value = pair[1] });
                }
                return pdu;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The values one after another in BER content bytes.
        /// </summary>
        private static List<AsnType> Children(byte[] data)
        {
            var values = new List<AsnType>();
            for (int pos = 0; pos < data.Length;)
            {
                values.Add(Read(data, pos, out pos));
            }
            return values;
        }

        /// <summary>
        /// Reads one type-length-value at pos (short or long length form); next is the position after it.
        /// </summary>
        private static AsnType Read(byte[] b, int pos, out int next)
        {
            byte type = b[pos++];
            int len = b[pos++];
            if (len > 0x80)
            {
                int n = len & 0x7F;
                for (len = 0; n > 0; n--)
                {
                    len = (len << 8) | b[pos++];
                }
            }
            byte[] data = new byte[len];
            Array.Copy(b, pos, data, 0, len);
            next = pos + len;
            return new AsnType(type, data);
        }

        /// <summary>
        /// An INTEGER in minimal two's complement form.
        /// </summary>
        private static byte[] Int(int value)
        {
            byte[] bytes = BitConverter.GetBytes(value).Reverse().ToArray();
            int skip = 0;
            while (skip < 3 && (bytes[skip] == 0 && bytes[skip + 1] < 0x80 || bytes[skip] == 0xFF && bytes[skip + 1] >= 0x80))
            {
                skip++;
            }
            return Tlv(SnmpConstants.Integer, bytes.Skip(skip));
        }

        private static byte[] Tlv(byte type, IEnumerable<byte> content)
        {
            byte[] data = content.ToArray();
            byte[] len = BitConverter.GetBytes(data.Length).Reverse().SkipWhile(x => x == 0).ToArray();
            byte[] head = data.Length < 0x80 ? new[] { type, (byte)data.Length } : new[] { type, (byte)(0x80 | len.Length) }.Concat(len).ToArray();
            return head.Concat(data).ToArray();
        }
    }
}
