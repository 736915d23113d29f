// Stand-in for SnmpSharpNet (not served): the SNMPv2 exception value NoSuchObject (tag 0x80) an agent puts in a varbind.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class NoSuchObject : AsnType
    {
        public NoSuchObject()
        {
            Type = 0x80;
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteHeader(buffer, Type, 0);
        }

        public override string ToString()
        {
            return "SNMP No-Such-Object";
        }
    }
}
