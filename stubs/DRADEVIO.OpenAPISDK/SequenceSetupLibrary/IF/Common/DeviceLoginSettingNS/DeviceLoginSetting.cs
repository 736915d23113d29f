// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the administrator login to the device.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
    public class DeviceLoginSetting
    {
        public string DeviceLock { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
    }
}
