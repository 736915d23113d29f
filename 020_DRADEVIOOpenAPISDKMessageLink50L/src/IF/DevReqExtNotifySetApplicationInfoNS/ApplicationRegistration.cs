using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
