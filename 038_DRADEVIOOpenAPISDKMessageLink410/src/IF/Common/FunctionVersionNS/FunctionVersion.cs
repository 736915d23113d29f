using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}
