// Stand-in for SnmpSharpNet (not served): INTEGER (tag 0x02).
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Integer32 : AsnType
    {
        public int Value { get; set; }

        public Integer32(int value)
        {
            Type = 0x02;
            Value = value;
        }

        public Integer32(string value)
            : this(int.Parse(value))
        {
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteTlv(buffer, Type, Ber.SignedBytes(Value));
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
