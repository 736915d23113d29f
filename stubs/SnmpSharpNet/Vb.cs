// Stand-in for SnmpSharpNet (not served): one variable binding (OID and value).
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Vb
    {
        public Oid Oid { get; set; }

        public AsnType Value { get; set; }

        public Vb(Oid oid) : this(oid, new Null()) { }

        public Vb(Oid oid, AsnType value)
        {
            Oid = oid;
            Value = value ?? new Null();
        }

        internal void encode(List<byte> buffer)
        {
            var content = new List<byte>();
            Oid.encode(content);
            Value.encode(content);
            Ber.WriteTlv(buffer, Ber.Sequence, content);
        }

        public override string ToString()
        {
            return Oid + ": " + Value;
        }
    }
}
