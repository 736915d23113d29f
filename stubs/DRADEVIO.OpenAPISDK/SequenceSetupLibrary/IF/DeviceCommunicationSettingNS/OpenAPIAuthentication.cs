// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): OpenAPI user name and password.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
