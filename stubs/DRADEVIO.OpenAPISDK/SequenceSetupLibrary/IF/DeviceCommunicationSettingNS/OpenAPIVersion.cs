// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): OpenAPI protocol version sent with each request.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }
    }
}
