// Stand-in for SnmpSharpNet (not served): BER (X.690) tag/length/value helpers shared by the types.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    internal static class Ber
    {
        public const byte Sequence = 0x30;

        public static void WriteHeader(List<byte> buffer, byte tag, int length)
        {
            buffer.Add(tag);
            if (length < 0x80)
            {
                buffer.Add((byte)length);
                return;
            }
            var bytes = new List<byte>();
            for (int l = length; l > 0; l >>= 8)
            {
                bytes.Insert(0, (byte)(l & 0xFF));
            }
            buffer.Add((byte)(0x80 | bytes.Count));
            buffer.AddRange(bytes);
        }

        public static void WriteTlv(List<byte> buffer, byte tag, IList<byte> content)
        {
            WriteHeader(buffer, tag, content.Count);
            buffer.AddRange(content);
        }

        /// <summary>Reads a tag and a length at offset; offset is left on the first content byte.</summary>
        public static byte ReadHeader(byte[] buffer, ref int offset, out int length)
        {
            if (offset + 2 > buffer.Length)
            {
                throw new SnmpException("Buffer too short for a BER header.");
            }
            byte tag = buffer[offset++];
            int first = buffer[offset++];
            if ((first & 0x80) == 0)
            {
                length = first;
            }
            else
            {
                int count = first & 0x7F;
                if (count == 0 || count > 4 || offset + count > buffer.Length)
                {
                    throw new SnmpException("Invalid BER length.");
                }
                length = 0;
                for (int i = 0; i < count; i++)
                {
                    length = (length << 8) | buffer[offset++];
                }
            }
            if (length < 0 || offset + length > buffer.Length)
            {
                throw new SnmpException("BER length runs past the end of the buffer.");
            }
            return tag;
        }

        /// <summary>Two's complement, shortest form.</summary>
        public static byte[] SignedBytes(long value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(value & 0xFF));
                value >>= 8;
            }
            while (!((value == 0 && (bytes[0] & 0x80) == 0) || (value == -1 && (bytes[0] & 0x80) != 0)));
            return bytes.ToArray();
        }

        /// <summary>Unsigned, shortest form (a leading 0 keeps the top bit clear).</summary>
        public static byte[] UnsignedBytes(ulong value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(value & 0xFF));
                value >>= 8;
            }
            while (value != 0);
            if ((bytes[0] & 0x80) != 0)
            {
                bytes.Insert(0, 0);
            }
            return bytes.ToArray();
        }

        public static long ReadSigned(byte[] buffer, int offset, int length)
        {
            if (length == 0)
            {
                return 0;
            }
            long value = (buffer[offset] & 0x80) != 0 ? -1 : 0;
            for (int i = 0; i < length; i++)
            {
                value = (value << 8) | buffer[offset + i];
            }
            return value;
        }

        public static ulong ReadUnsigned(byte[] buffer, int offset, int length)
        {
            ulong value = 0;
            for (int i = 0; i < length; i++)
            {
                value = (value << 8) | buffer[offset + i];
            }
            return value;
        }
    }
}
