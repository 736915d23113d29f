// Stand-in for the in-house CSR framework (not served): the handler type of XmlConfig.ChangedEvent.
namespace CSR.Common
{
    public delegate void ChangedXmlConfigEvent(XmlConfig config);
}
