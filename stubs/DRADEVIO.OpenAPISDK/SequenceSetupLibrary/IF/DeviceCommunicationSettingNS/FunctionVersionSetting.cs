// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the setup function version the messages are built for.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    public class FunctionVersionSetting
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
