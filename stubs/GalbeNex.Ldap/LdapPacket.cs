// Stand-in for an LDAP BER codec library (not served): an LDAPMessage, SEQUENCE { messageID INTEGER, protocolOp, ... }.
using System.IO;

namespace GalbeNex.Ldap
{
    public class LdapPacket : LdapAttribute
    {
        public int MessageId
        {
            get { return ChildAttributes[0].GetValue<int>(); }
        }

        /// <summary>
        /// A new message with its id; the operation is added to ChildAttributes.
        /// </summary>
        public LdapPacket(int messageId)
            : base(UniversalDataType.Sequence)
        {
            ChildAttributes.Add(new LdapAttribute(UniversalDataType.Integer, messageId));
        }

        private LdapPacket()
            : base(UniversalDataType.Sequence)
        {
        }

        /// <summary>
        /// Decodes the first LDAPMessage in bytes.
        /// </summary>
        public static LdapPacket ParsePacket(byte[] bytes)
        {
            var attributes = ParseFirst(bytes);
            var packet = new LdapPacket();
            packet.CopyFrom(attributes);
            if (packet.Class != TagClass.Universal || packet.DataType != UniversalDataType.Sequence || packet.ChildAttributes.Count < 2)
            {
                throw new InvalidDataException("Not an LDAP message");
            }
            return packet;
        }

        private static LdapAttribute ParseFirst(byte[] bytes)
        {
            // The element's own length decides where it ends; anything after it is left alone.
            int pos = 1;
            int length = bytes[pos++];
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                length = 0;
                for (int i = 0; i < count && pos < bytes.Length; i++)
                {
                    length = (length << 8) | bytes[pos++];
                }
            }
            return ParseAttributes(bytes, 0, System.Math.Min(bytes.Length, pos + length))[0];
        }
    }
}
