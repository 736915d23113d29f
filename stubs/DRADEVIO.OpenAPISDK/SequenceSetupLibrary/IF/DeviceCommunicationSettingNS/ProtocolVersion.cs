// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): OpenAPI protocol version number.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
