// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.SystemAutoResetSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS
{
    public class SystemAutoResetSetting
    {
        public string PriorityFunction { get; set; }
        public string PriorityFunctionValue { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS.AutoReset AutoReset { get; set; }

        public SystemAutoResetSetting Clone()
        {
            SystemAutoResetSetting copy = (SystemAutoResetSetting)MemberwiseClone();
            if (AutoReset != null) copy.AutoReset = AutoReset.Clone();
            return copy;
        }
    }
}
