// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a card reader connected to the device, as the setup messages name it.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS
{
    public class AuthenticationDevice
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string FwVersion { get; set; }
        public string SerialNum { get; set; }
    }
}
