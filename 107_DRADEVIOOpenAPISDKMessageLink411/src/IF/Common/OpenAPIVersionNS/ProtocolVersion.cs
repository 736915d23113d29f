using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.Common.OpenAPIVersionNS
{
    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
