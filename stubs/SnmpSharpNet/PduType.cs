// Stand-in for SnmpSharpNet (not served): PDU types, valued as their BER context tags.
namespace SnmpSharpNet
{
    public enum PduType : byte
    {
        Get = 0xA0,
        GetNext = 0xA1,
        Response = 0xA2,
        Set = 0xA3,
        Trap = 0xA4,
        GetBulk = 0xA5,
        V2GetBulk = GetBulk,
        Inform = 0xA6,
        V2Inform = Inform,
        V2Trap = 0xA7,
        Report = 0xA8
    }
}
