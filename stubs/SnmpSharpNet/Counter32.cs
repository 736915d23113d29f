// Stand-in for SnmpSharpNet (not served): SNMP Counter32 (tag 0x41), an unsigned 32-bit value.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Counter32 : AsnType
    {
        public uint Value { get; set; }

        public Counter32(uint value)
        {
            Type = 0x41;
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
