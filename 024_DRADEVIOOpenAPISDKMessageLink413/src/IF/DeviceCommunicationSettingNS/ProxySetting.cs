using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DeviceCommunicationSettingNS
{
    public class ProxySetting
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        public Credentials Credentials { get; set; }
    }
}
