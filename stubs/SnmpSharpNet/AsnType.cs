// Stand-in for SnmpSharpNet (not served): base of the SNMP value types, and the decoder that picks the type by its BER tag.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public abstract class AsnType
    {
        public byte Type { get; protected set; }

        /// <summary>Appends the BER encoding (tag, length, content).</summary>
        public abstract void encode(List<byte> buffer);

        /// <summary>Reads one value at offset and moves offset past it.</summary>
        public static AsnType Decode(byte[] buffer, ref int offset)
        {
            int length;
            byte tag = Ber.ReadHeader(buffer, ref offset, out length);
            int start = offset;
            offset += length;
            switch (tag)
            {
                case 0x02: return new Integer32((int)Ber.ReadSigned(buffer, start, length));
                case 0x04:
                    var bytes = new byte[length];
                    System.Array.Copy(buffer, start, bytes, 0, length);
                    return new OctetString(bytes);
                case 0x05: return new Null();
                case 0x06: return Oid.FromBer(buffer, start, length);
                case 0x40:
                    var ip = new byte[length];
                    System.Array.Copy(buffer, start, ip, 0, length);
                    return new IpAddress(ip);
                case 0x41: return new Counter32((uint)Ber.ReadUnsigned(buffer, start, length));
                case 0x42: return new Gauge32((uint)Ber.ReadUnsigned(buffer, start, length));
                case 0x43: return new TimeTicks((uint)Ber.ReadUnsigned(buffer, start, length));
                case 0x46: return new Counter64(Ber.ReadUnsigned(buffer, start, length));
                case 0x80: return new NoSuchObject();
                case 0x81: return new NoSuchInstance();
                case 0x82: return new EndOfMibView();
                default:
                    var raw = new byte[length];
                    System.Array.Copy(buffer, start, raw, 0, length);
                    return new OctetString(raw);
            }
        }
    }
}
