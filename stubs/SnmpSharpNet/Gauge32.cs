// Stand-in for SnmpSharpNet (not served): SNMP Gauge32 (tag 0x42), an unsigned 32-bit value.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Gauge32 : AsnType
    {
        public uint Value { get; set; }

        public Gauge32(uint value)
        {
            Type = 0x42;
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
