// Stand-in for SnmpSharpNet (not served): NULL (tag 0x05), the value of every varbind in a request.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Null : AsnType
    {
        public Null()
        {
            Type = 0x05;
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteHeader(buffer, Type, 0);
        }

        public override string ToString()
        {
            return "Null";
        }
    }
}
