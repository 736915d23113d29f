// Stand-in for SnmpSharpNet (not served): OCTET STRING (tag 0x04); shown as text when printable, else as hex bytes.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SnmpSharpNet
{
    public class OctetString : AsnType
    {
        private byte[] _data;

        public OctetString(string value) : this(Encoding.UTF8.GetBytes(value ?? string.Empty)) { }

        public OctetString(byte[] value)
        {
            Type = 0x04;
            _data = value ?? new byte[0];
        }

        public byte[] ToArray()
        {
            return (byte[])_data.Clone();
        }

        public int Length { get { return _data.Length; } }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteTlv(buffer, Type, _data);
        }

        public override string ToString()
        {
            // A trailing NUL (common in printer strings) does not make the value binary.
            int length = _data.Length;
            while (length > 0 && _data[length - 1] == 0)
            {
                length--;
            }
            bool printable = _data.Take(length).All(b => b >= 0x20 || b == 0x09 || b == 0x0A || b == 0x0D);
            if (printable)
            {
                try
                {
                    return new UTF8Encoding(false, true).GetString(_data, 0, length);
                }
                catch (DecoderFallbackException)
                {
                }
            }
            return string.Join(" ", _data.Select(b => b.ToString("x2")));
        }

        public override bool Equals(object obj)
        {
            var other = obj as OctetString;
            return other != null && other._data.SequenceEqual(_data);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
