// Stand-in for SnmpSharpNet (not served): SNMP Counter64 (tag 0x46).
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Counter64 : AsnType
    {
        public ulong Value { get; set; }

        public Counter64(ulong value)
        {
            Type = 0x46;
            Value = value;
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteTlv(buffer, Type, Ber.UnsignedBytes(Value));
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
