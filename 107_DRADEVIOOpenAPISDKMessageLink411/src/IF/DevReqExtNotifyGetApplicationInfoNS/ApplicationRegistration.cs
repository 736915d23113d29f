using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
