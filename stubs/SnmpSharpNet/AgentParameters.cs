// Stand-in for SnmpSharpNet (not served): community and protocol version of a v1/v2c request.
namespace SnmpSharpNet
{
    public class AgentParameters
    {
        public OctetString Community { get; set; }

        public SnmpVersion Version { get; set; }

        public AgentParameters(OctetString community) : this(SnmpVersion.Ver1, community) { }

        public AgentParameters(SnmpVersion version, OctetString community)
        {
            Version = version;
            Community = community;
        }
    }
}
