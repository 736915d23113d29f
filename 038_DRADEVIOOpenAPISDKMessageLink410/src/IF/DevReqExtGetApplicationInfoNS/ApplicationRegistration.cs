using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevReqExtGetApplicationInfoNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
