// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the administrator name and password.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
    public class OperatorInfo
    {
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
}
