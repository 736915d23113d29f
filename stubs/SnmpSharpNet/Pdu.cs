// Stand-in for SnmpSharpNet (not served): a v1/v2c PDU; for GetBulk the error-status and error-index fields carry NonRepeaters and MaxRepetitions.
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class Pdu
    {
        public PduType Type { get; set; }

        public int RequestId { get; set; }

        public int ErrorStatus { get; set; }

        public int ErrorIndex { get; set; }

        public int NonRepeaters
        {
            get { return ErrorStatus; }
            set { ErrorStatus = value; }
        }

        public int MaxRepetitions
        {
            get { return ErrorIndex; }
            set { ErrorIndex = value; }
        }

        public VbCollection VbList { get; private set; }

        public Pdu() : this(PduType.Get) { }

        public Pdu(PduType type)
        {
            Type = type;
            VbList = new VbCollection();
        }

        internal void encode(List<byte> buffer)
        {
            var content = new List<byte>();
            new Integer32(RequestId).encode(content);
            new Integer32(ErrorStatus).encode(content);
            new Integer32(ErrorIndex).encode(content);
            var list = new List<byte>();
            foreach (Vb vb in VbList)
            {
                vb.encode(list);
            }
            Ber.WriteTlv(content, Ber.Sequence, list);
            Ber.WriteTlv(buffer, (byte)Type, content);
        }

        internal static Pdu Decode(byte[] buffer, ref int offset)
        {
            int length;
            byte tag = Ber.ReadHeader(buffer, ref offset, out length);
            int end = offset + length;
            var pdu = new Pdu((PduType)tag);
            pdu.RequestId = ((Integer32)AsnType.Decode(buffer, ref offset)).Value;
            pdu.ErrorStatus = ((Integer32)AsnType.Decode(buffer, ref offset)).Value;
            pdu.ErrorIndex = ((Integer32)AsnType.Decode(buffer, ref offset)).Value;
            DecodeVbList(buffer, ref offset, pdu.VbList);
            offset = end;
            return pdu;
        }

        /// <summary>Reads a varbind list (SEQUENCE of SEQUENCE { name OID, value }) into list.</summary>
        internal static void DecodeVbList(byte[] buffer, ref int offset, VbCollection list)
        {
            int listLength;
            if (Ber.ReadHeader(buffer, ref offset, out listLength) != Ber.Sequence)
            {
                throw new SnmpException("Varbind list is not a sequence.");
            }
            int listEnd = offset + listLength;
            while (offset < listEnd)
            {
                int vbLength;
                Ber.ReadHeader(buffer, ref offset, out vbLength);
                var oid = AsnType.Decode(buffer, ref offset) as Oid;
                if (oid == null)
                {
                    throw new SnmpException("Varbind does not start with an OID.");
                }
                list.Add(new Vb(oid, AsnType.Decode(buffer, ref offset)));
            }
        }
    }
}
