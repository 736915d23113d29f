// Stand-in for SnmpSharpNet (not served): SNMP TimeTicks (hundredths of a second) (tag 0x43), an unsigned 32-bit value.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class TimeTicks : AsnType
    {
        public uint Value { get; set; }

        public TimeTicks(uint value)
        {
            Type = 0x43;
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
