// Stand-in for an LDAP BER codec library (not served): one BER element (tag, length, value) and its child elements.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalbeNex.Ldap
{
    public class LdapAttribute
    {
        private TagClass tagClass;
        private bool constructed;
        private int tagNumber;

        /// <summary>
        /// Content octets of a primitive element.
        /// </summary>
        protected byte[] Value = new byte[0];

        public List<LdapAttribute> ChildAttributes { get; } = new List<LdapAttribute>();

        public TagClass Class
        {
            get { return tagClass; }
        }

        public bool IsConstructed
        {
            get { return constructed || ChildAttributes.Count > 0; }
        }

        public GalbeNex.Ldap.LdapOperation? LdapOperation
        {
            get { return tagClass == TagClass.Application ? (GalbeNex.Ldap.LdapOperation?)tagNumber : null; }
        }

        public UniversalDataType? DataType
        {
            get { return tagClass == TagClass.Universal ? (UniversalDataType?)tagNumber : null; }
        }

        public byte? ContextType
        {
            get { return tagClass == TagClass.ContextSpecific ? (byte?)tagNumber : null; }
        }

        /// <summary>
        /// An application element (a protocol operation).
        /// </summary>
        public LdapAttribute(GalbeNex.Ldap.LdapOperation operation, bool isConstructed)
            : this(TagClass.Application, isConstructed, (int)operation)
        {
        }

        /// <summary>
        /// A universal element, empty; SEQUENCE and SET are constructed.
        /// </summary>
        public LdapAttribute(UniversalDataType dataType)
            : this(dataType, dataType == UniversalDataType.Sequence || dataType == UniversalDataType.Set)
        {
        }

        public LdapAttribute(UniversalDataType dataType, bool isConstructed)
            : this(TagClass.Universal, isConstructed, (int)dataType)
        {
        }

        /// <summary>
        /// A primitive universal element holding value (string as UTF-8, bool, byte/int/long as a
        /// two's complement integer, byte[] as is).
        /// </summary>
        public LdapAttribute(UniversalDataType dataType, object value)
            : this(TagClass.Universal, false, (int)dataType)
        {
            Value = Encode(value);
        }

        protected LdapAttribute(TagClass tagClass, bool isConstructed, int tagNumber)
        {
            this.tagClass = tagClass;
            this.constructed = isConstructed;
            this.tagNumber = tagNumber;
        }

        /// <summary>
        /// The value as its natural type: bool, int (INTEGER, ENUMERATED), string (character
        /// types, OCTET STRING and primitive application/context elements), else the raw octets.
        /// </summary>
        public object GetValue()
        {
            if (IsConstructed)
            {
                return Value;
            }
            if (tagClass != TagClass.Universal)
            {
                return Encoding.UTF8.GetString(Value);
            }
            switch ((UniversalDataType)tagNumber)
            {
                case UniversalDataType.Boolean:
                    return Value.Length > 0 && Value[0] != 0;
                case UniversalDataType.Integer:
                case UniversalDataType.Enumerated:
                    return (int)DecodeInteger(Value);
                case UniversalDataType.OctetString:
                case UniversalDataType.UTF8String:
                case UniversalDataType.PrintableString:
                case UniversalDataType.IA5String:
                case UniversalDataType.VisibleString:
                case UniversalDataType.GeneralString:
                case UniversalDataType.NumericString:
                    return Encoding.UTF8.GetString(Value);
                default:
                    return Value;
            }
        }

        public T GetValue<T>()
        {
            if (typeof(T) == typeof(string))
            {
                return (T)(object)Encoding.UTF8.GetString(Value);
            }
            return (T)Convert.ChangeType(GetValue(), typeof(T));
        }

        /// <summary>
        /// DER-style encoding: identifier, definite length, content.
        /// </summary>
        public byte[] GetBytes()
        {
            byte[] content;
            if (IsConstructed)
            {
                using (var ms = new MemoryStream())
                {
                    foreach (var child in ChildAttributes)
                    {
                        var bytes = child.GetBytes();
                        ms.Write(bytes, 0, bytes.Length);
                    }
                    // A SearchResultEntry always carries its attribute list (RFC 4511 4.5.2), empty when none is given.
                    if (LdapOperation == GalbeNex.Ldap.LdapOperation.SearchResultEntry && ChildAttributes.Count == 1)
                    {
                        ms.Write(new byte[] { 0x30, 0x00 }, 0, 2);
                    }
                    content = ms.ToArray();
                }
            }
            else
            {
                content = Value;
            }
            using (var ms = new MemoryStream())
            {
                WriteIdentifier(ms);
                WriteLength(ms, content.Length);
                ms.Write(content, 0, content.Length);
                return ms.ToArray();
            }
        }

        private void WriteIdentifier(Stream stream)
        {
            int first = ((int)tagClass << 6) | (IsConstructed ? 0x20 : 0);
            if (tagNumber < 31)
            {
                stream.WriteByte((byte)(first | tagNumber));
                return;
            }
            stream.WriteByte((byte)(first | 0x1F));
            var groups = new List<byte>();
            int n = tagNumber;
            do
            {
                groups.Insert(0, (byte)(n & 0x7F));
                n >>= 7;
            } while (n > 0);
            for (int i = 0; i < groups.Count; i++)
            {
                stream.WriteByte((byte)(groups[i] | (i < groups.Count - 1 ? 0x80 : 0)));
            }
        }

        private static void WriteLength(Stream stream, int length)
        {
            if (length < 0x80)
            {
                stream.WriteByte((byte)length);
                return;
            }
            var bytes = new List<byte>();
            while (length > 0)
            {
                bytes.Insert(0, (byte)(length & 0xFF));
                length >>= 8;
            }
            stream.WriteByte((byte)(0x80 | bytes.Count));
            stream.Write(bytes.ToArray(), 0, bytes.Count);
        }

        /// <summary>
        /// Reads the elements found in bytes[offset .. offset+length).
        /// </summary>
        protected static List<LdapAttribute> ParseAttributes(byte[] bytes, int offset, int length)
        {
            var list = new List<LdapAttribute>();
            int end = offset + length;
            int pos = offset;
            while (pos < end)
            {
                byte identifier = bytes[pos++];
                var cls = (TagClass)(identifier >> 6);
                bool isConstructed = (identifier & 0x20) != 0;
                int number = identifier & 0x1F;
                if (number == 0x1F)
                {
                    number = 0;
                    byte b;
                    do
                    {
                        b = bytes[pos++];
                        number = (number << 7) | (b & 0x7F);
                    } while ((b & 0x80) != 0);
                }
                int contentLength = bytes[pos++];
                if ((contentLength & 0x80) != 0)
                {
                    int count = contentLength & 0x7F;
                    if (count == 0 || count > 4)
                    {
                        throw new InvalidDataException("Unsupported BER length form");
                    }
                    contentLength = 0;
                    for (int i = 0; i < count; i++)
                    {
                        contentLength = (contentLength << 8) | bytes[pos++];
                    }
                }
                if (contentLength < 0 || pos + contentLength > end)
                {
                    throw new InvalidDataException("BER element runs past the end of the data");
                }
                var attribute = new LdapAttribute(cls, isConstructed, number);
                if (isConstructed)
                {
                    attribute.ChildAttributes.AddRange(ParseAttributes(bytes, pos, contentLength));
                }
                else
                {
                    attribute.Value = new byte[contentLength];
                    Array.Copy(bytes, pos, attribute.Value, 0, contentLength);
                }
                list.Add(attribute);
                pos += contentLength;
            }
            return list;
        }

        /// <summary>
        /// Takes over another element's tag, content and children (used to type a parsed element).
        /// </summary>
        protected void CopyFrom(LdapAttribute other)
        {
            tagClass = other.tagClass;
            constructed = other.constructed;
            tagNumber = other.tagNumber;
            Value = other.Value;
            ChildAttributes.Clear();
            ChildAttributes.AddRange(other.ChildAttributes);
        }

        private static byte[] Encode(object value)
        {
            if (value == null)
            {
                return new byte[0];
            }
            if (value is byte[])
            {
                return (byte[])value;
            }
            if (value is string)
            {
                return Encoding.UTF8.GetBytes((string)value);
            }
            if (value is bool)
            {
                return new[] { (bool)value ? (byte)0xFF : (byte)0x00 };
            }
            if (value is byte)
            {
                return EncodeInteger((byte)value);
            }
            return EncodeInteger(Convert.ToInt64(value));
        }

        /// <summary>
        /// Shortest two's complement, big-endian.
        /// </summary>
        private static byte[] EncodeInteger(long value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(value & 0xFF));
                value >>= 8;
            } while (!((value == 0 && (bytes[0] & 0x80) == 0) || (value == -1 && (bytes[0] & 0x80) != 0)));
            return bytes.ToArray();
        }

        private static long DecodeInteger(byte[] bytes)
        {
            if (bytes.Length == 0)
            {
                return 0;
            }
            long value = (bytes[0] & 0x80) != 0 ? -1 : 0;
            foreach (var b in bytes)
            {
                value = (value << 8) | b;
            }
            return value;
        }
    }
}
