using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
