// Stand-in for SnmpSharpNet (not served): an SNMPv1 message.
namespace SnmpSharpNet
{
    public class SnmpV1Packet : SnmpPacket
    {
        public SnmpV1Packet() : base(SnmpVersion.Ver1) { }
    }
}
