// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_8Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.OpenAPIVersionNS
{
    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
