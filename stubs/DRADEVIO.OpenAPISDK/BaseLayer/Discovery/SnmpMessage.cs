// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): one SNMP v1/v2c message with one integer varbind (BER).
using System;
using System.Collections.Generic;
using System.Text;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    public class SnmpMessage
    {
        public const byte GetRequest = 0xA0;
        public const byte GetResponse = 0xA2;
        public const byte SetRequest = 0xA3;

        public SnmpMessage(int version, string community, byte pduType, int requestId, string oid, int? value)
        {
            Version = version; Community = community; PduType = pduType; RequestId = requestId; Oid = oid; Value = value;
        }

        public int Version { get; private set; }
        public string Community { get; private set; }
        public byte PduType { get; private set; }
        public int RequestId { get; private set; }
        public int ErrorStatus { get; set; }
        public string Oid { get; private set; }
        public int? Value { get; set; }

        public byte[] Encode()
        {
            byte[] value = Value.HasValue ? Tlv(0x02, Int(Value.Value)) : new byte[] { 0x05, 0x00 };
            byte[] varbind = Tlv(0x30, Concat(Tlv(0x06, EncodeOid(Oid)), value));
            byte[] pdu = Tlv(PduType, Concat(Tlv(0x02, Int(RequestId)), Tlv(0x02, Int(ErrorStatus)), Tlv(0x02, Int(0)), Tlv(0x30, varbind)));
            return Tlv(0x30, Concat(Tlv(0x02, Int(Version)), Tlv(0x04, Encoding.ASCII.GetBytes(Community ?? "")), pdu));
        }

        public static SnmpMessage Decode(byte[] data)
        {
            try
            {
                int pos = 0;
                Read(data, ref pos, 0x30, true);
                int version = ToInt(Read(data, ref pos, 0x02, false));
                string community = Encoding.ASCII.GetString(Read(data, ref pos, 0x04, false));
                byte pduType = data[pos];
                Read(data, ref pos, pduType, true);
                int requestId = ToInt(Read(data, ref pos, 0x02, false));
                int errorStatus = ToInt(Read(data, ref pos, 0x02, false));
                Read(data, ref pos, 0x02, false);
                Read(data, ref pos, 0x30, true);
                Read(data, ref pos, 0x30, true);
                string oid = DecodeOid(Read(data, ref pos, 0x06, false));
                int? value = null;
                if (data[pos] == 0x02) value = ToInt(Read(data, ref pos, 0x02, false));
                SnmpMessage m = new SnmpMessage(version, community, pduType, requestId, oid, value);
                m.ErrorStatus = errorStatus;
                return m;
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static byte[] Read(byte[] d, ref int pos, byte tag, bool enter)
        {
            if (d[pos] != tag) throw new FormatException("Unexpected BER tag");
            pos++;
            int len = d[pos++];
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7f; len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | d[pos++];
            }
            if (enter) return null;
            byte[] v = new byte[len];
            Array.Copy(d, pos, v, 0, len);
            pos += len;
            return v;
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            List<byte> b = new List<byte> { tag };
            if (content.Length < 0x80) b.Add((byte)content.Length);
            else if (content.Length < 0x100) { b.Add(0x81); b.Add((byte)content.Length); }
            else { b.Add(0x82); b.Add((byte)(content.Length >> 8)); b.Add((byte)content.Length); }
            b.AddRange(content);
            return b.ToArray();
        }

        private static byte[] Concat(params byte[][] parts)
        {
            List<byte> b = new List<byte>();
            foreach (byte[] p in parts) b.AddRange(p);
            return b.ToArray();
        }

        private static byte[] Int(int v)
        {
            List<byte> b = new List<byte>(BitConverter.GetBytes(v));
            b.Reverse();
            while (b.Count > 1 && ((b[0] == 0 && (b[1] & 0x80) == 0) || (b[0] == 0xff && (b[1] & 0x80) != 0))) b.RemoveAt(0);
            return b.ToArray();
        }

        private static int ToInt(byte[] b)
        {
            int v = (b.Length > 0 && (b[0] & 0x80) != 0) ? -1 : 0;
            foreach (byte x in b) v = (v << 8) | x;
            return v;
        }

        private static byte[] EncodeOid(string oid)
        {
            string[] parts = oid.Trim('.').Split('.');
            List<byte> b = new List<byte> { (byte)(int.Parse(parts[0]) * 40 + int.Parse(parts[1])) };
            for (int i = 2; i < parts.Length; i++)
            {
                uint n = uint.Parse(parts[i]);
                List<byte> chunk = new List<byte> { (byte)(n & 0x7f) };
                while ((n >>= 7) > 0) chunk.Insert(0, (byte)(0x80 | (n & 0x7f)));
                b.AddRange(chunk);
            }
            return b.ToArray();
        }

        private static string DecodeOid(byte[] b)
        {
            StringBuilder s = new StringBuilder((b[0] / 40) + "." + (b[0] % 40));
            uint n = 0;
            for (int i = 1; i < b.Length; i++)
            {
                n = (n << 7) | (uint)(b[i] & 0x7f);
                if ((b[i] & 0x80) == 0) { s.Append('.').Append(n); n = 0; }
            }
            return s.ToString();
        }
    }
}
