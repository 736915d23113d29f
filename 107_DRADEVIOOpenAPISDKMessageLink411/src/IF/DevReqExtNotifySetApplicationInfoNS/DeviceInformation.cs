using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
