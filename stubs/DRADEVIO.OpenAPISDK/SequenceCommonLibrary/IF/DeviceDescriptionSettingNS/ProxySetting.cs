// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the proxy used to read a device description.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
    public class ProxySetting
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        public Credentials Credentials { get; set; }
    }
}
