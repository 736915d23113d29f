// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): where to read a device description from.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
    public class DeviceDescriptionSetting
    {
        public string IPAddress { get; set; }
        public ProxySetting ProxySetting { get; set; }
    }
}
