// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): a card reader connected to the device.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationDeviceInfo
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string FirmwareVersion { get; set; }
        public string SerialNumber { get; set; }
    }
}
