// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how MainControlManager reaches and logs in to the device.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting DeviceLoginSetting { get; set; }
        public SendSetting SendSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }
}
