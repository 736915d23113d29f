// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the card readers connected to the device.
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    public class AuthenticationDeviceList
    {
        /// <summary>Null when the device reports no reader.</summary>
        public AuthenticationDevice[] AuthenticationDevice { get; set; }
    }
}
