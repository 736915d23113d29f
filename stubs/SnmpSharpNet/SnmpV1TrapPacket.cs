// Stand-in for SnmpSharpNet (not served): an SNMPv1 trap message: SEQUENCE { version 0, community, Trap-PDU }.
namespace SnmpSharpNet
{
    public class SnmpV1TrapPacket : SnmpPacket
    {
        public new TrapPdu Pdu { get; set; }

        public SnmpV1TrapPacket() : base(SnmpVersion.Ver1)
        {
            Pdu = new TrapPdu();
        }

        /// <summary>Fills this packet from a received trap message; returns the bytes used.</summary>
        public new int decode(byte[] buffer, int length)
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
            if (version.Value != (int)SnmpVersion.Ver1)
            {
                throw new SnmpException("Message version " + version.Value + " is not SNMPv1.");
            }
            Community = (OctetString)AsnType.Decode(data, ref offset);
            Pdu = TrapPdu.Decode(data, ref offset);
            return offset;
        }
    }
}
