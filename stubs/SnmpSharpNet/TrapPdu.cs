// Stand-in for SnmpSharpNet (not served): an SNMPv1 Trap-PDU (RFC 1157); of its fields only the varbinds are kept.
namespace SnmpSharpNet
{
    public class TrapPdu
    {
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
            for (int i = 0; i < 5; i++)
            {
                AsnType.Decode(buffer, ref offset); // enterprise, agent-addr, generic-trap, specific-trap, time-stamp: read by no caller
            }
            Pdu.DecodeVbList(buffer, ref offset, pdu.VbList);
            offset = end;
            return pdu;
        }
    }
}
