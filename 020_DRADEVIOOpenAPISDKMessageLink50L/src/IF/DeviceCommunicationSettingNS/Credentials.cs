using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DeviceCommunicationSettingNS
{
    public class Credentials
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
