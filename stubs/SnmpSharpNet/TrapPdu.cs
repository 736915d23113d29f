// Stand-in for SnmpSharpNet (not served): an SNMPv1 Trap-PDU (RFC 1157): enterprise, agent address, generic and specific trap, time stamp, varbinds.
namespace SnmpSharpNet
{
    public class TrapPdu
    {
        public Oid Enterprise { get; set; }

        public IpAddress AgentAddress { get; set; }

        public int Generic { get; set; }

        public int Specific { get; set; }

        public uint TimeStamp { get; set; }

        public VbCollection VbList { get; private set; }

        public TrapPdu()
        {
            VbList = new VbCollection();
        }

        internal static TrapPdu Decode(byte[] buffer, ref int offset)
        {
            int length;
            if (Ber.ReadHeader(buffer, ref offset, out length) != (byte)PduType.Trap)
            {
                throw new SnmpException("PDU is not an SNMPv1 trap.");
            }
            int end = offset + length;
            var pdu = new TrapPdu();
            pdu.Enterprise = (Oid)AsnType.Decode(buffer, ref offset);
            pdu.AgentAddress = AsnType.Decode(buffer, ref offset) as IpAddress;
            pdu.Generic = ((Integer32)AsnType.Decode(buffer, ref offset)).Value;
            pdu.Specific = ((Integer32)AsnType.Decode(buffer, ref offset)).Value;
            var ticks = AsnType.Decode(buffer, ref offset) as TimeTicks;
            pdu.TimeStamp = ticks != null ? ticks.Value : 0;
            int listLength;
            if (Ber.ReadHeader(buffer, ref offset, out listLength) != Ber.Sequence)
            {
                throw new SnmpException("Varbind list is not a sequence.");
            }
            int listEnd = offset + listLength;
            while (offset < listEnd)
            {
                int vbLength;
                Ber.ReadHeader(buffer, ref offset, out vbLength);
                var oid = AsnType.Decode(buffer, ref offset) as Oid;
                if (oid == null)
                {
                    throw new SnmpException("Varbind does not start with an OID.");
                }
                pdu.VbList.Add(new Vb(oid, AsnType.Decode(buffer, ref offset)));
            }
            offset = end;
            return pdu;
        }
    }
}
