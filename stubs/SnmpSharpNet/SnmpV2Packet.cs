// Stand-in for SnmpSharpNet (not served): an SNMPv2c message.
namespace SnmpSharpNet
{
    public class SnmpV2Packet : SnmpPacket
    {
        public SnmpV2Packet() : base(SnmpVersion.Ver2) { }

        /// <summary>The Response that acknowledges a received InformRequest: same community, request id and varbinds.</summary>
        public SnmpV2Packet BuildInformResponse()
        {
            var response = new SnmpV2Packet();
            response.Community = Community;
            response.Pdu = new Pdu(PduType.Response) { RequestId = Pdu.RequestId };
            foreach (Vb vb in Pdu.VbList)
            {
                response.Pdu.VbList.Add(vb);
            }
            return response;
        }
    }
}
