// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.SystemAutoResetSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SystemAutoResetSettingNS
{
    public class SystemAutoResetSetting
    {
        public string PriorityFunction { get; set; }
        public string PriorityFunctionValue { get; set; }
    }
}
