using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.AppReqExtSetApplicationInfoNS
{
    public class SetOperationRequest
    {
        public string Value { get; set; }
    }
}
