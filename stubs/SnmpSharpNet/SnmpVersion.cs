// Stand-in for SnmpSharpNet (not served): protocol version, as the version field of the message carries it.
namespace SnmpSharpNet
{
    public enum SnmpVersion
    {
        Ver1 = 0,
        Ver2 = 1,
        Ver3 = 3
    }
}
