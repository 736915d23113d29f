// Stand-in for SnmpSharpNet (not served): a community-based SNMP message: SEQUENCE { version, community, PDU }.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public abstract class SnmpPacket
    {
        public SnmpVersion Version { get; protected set; }

        public OctetString Community { get; set; }

        public Pdu Pdu { get; set; }

        protected SnmpPacket(SnmpVersion version)
        {
            Version = version;
            Community = new OctetString("public");
            Pdu = new Pdu();
        }

        public byte[] encode()
        {
            var content = new List<byte>();
            new Integer32((int)Version).encode(content);
            Community.encode(content);
            Pdu.encode(content);
            var buffer = new List<byte>();
            Ber.WriteTlv(buffer, Ber.Sequence, content);
            return buffer.ToArray();
        }

        /// <summary>Fills this packet from a received message; returns the bytes used.</summary>
        public int decode(byte[] buffer, int length)
        {
            var data = buffer;
            if (length != buffer.Length)
            {
                data = new byte[length];
                System.Array.Copy(buffer, data, length);
            }
            int offset = 0;
            int seqLength;
            if (Ber.ReadHeader(data, ref offset, out seqLength) != Ber.Sequence)
            {
                throw new SnmpException("Message is not a sequence.");
            }
            var version = (Integer32)AsnType.Decode(data, ref offset);
            if (version.Value != (int)Version)
            {
                throw new SnmpException("Message version " + version.Value + " does not match the packet.");
            }
            Community = (OctetString)AsnType.Decode(data, ref offset);
            Pdu = Pdu.Decode(data, ref offset);
            return offset;
        }

        /// <summary>The version field of a received message (an SnmpVersion value), read without decoding the rest.</summary>
        public static int GetProtocolVersion(byte[] buffer, int length)
        {
            int offset = 0;
            int seqLength;
            Ber.ReadHeader(buffer, ref offset, out seqLength);
            return ((Integer32)AsnType.Decode(buffer, ref offset)).Value;
        }
    }
}
