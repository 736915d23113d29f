// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what the device reports about itself (AppResGetDeviceInfo).
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    public class DeviceInfo
    {
        public string ModelName { get; set; }
        public string SerialNumber { get; set; }
        public HDD HDD { get; set; }
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; } = new AuthenticationDeviceList();
    }
}
