using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
