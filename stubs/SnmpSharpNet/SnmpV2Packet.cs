// Stand-in for SnmpSharpNet (not served): an SNMPv2c message.
namespace SnmpSharpNet
{
    public class SnmpV2Packet : SnmpPacket
    {
        public SnmpV2Packet() : base(SnmpVersion.Ver2) { }
    }
}
