using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DevReqExtGetApplicationInfoNS
{
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
