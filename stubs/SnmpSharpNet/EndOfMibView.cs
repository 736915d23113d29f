// Stand-in for SnmpSharpNet (not served): the SNMPv2 exception value EndOfMibView (tag 0x82) an agent puts in a varbind.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class EndOfMibView : AsnType
    {
        public EndOfMibView()
        {
            Type = 0x82;
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteHeader(buffer, Type, 0);
        }

        public override string ToString()
        {
            return "SNMP End-of-MIB-View";
        }
    }
}
