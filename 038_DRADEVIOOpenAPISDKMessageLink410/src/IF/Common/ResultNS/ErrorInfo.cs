using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
