// Stand-in for SnmpSharpNet (not served): the SNMPv2 exception value NoSuchInstance (tag 0x81) an agent puts in a varbind.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class NoSuchInstance : AsnType
    {
        public NoSuchInstance()
        {
            Type = 0x81;
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteHeader(buffer, Type, 0);
        }

        public override string ToString()
        {
            return "SNMP No-Such-Instance";
        }
    }
}
