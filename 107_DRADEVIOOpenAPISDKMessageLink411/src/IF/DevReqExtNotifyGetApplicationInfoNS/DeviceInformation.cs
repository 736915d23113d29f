using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
