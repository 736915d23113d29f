// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS.SystemAutoResetSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    public class SystemAutoResetSetting
    {
        public string PriorityFunction { get; set; }
        public string PriorityFunctionValue { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.ApplicationKeyAllocation ApplicationKeyAllocation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS.AutoReset AutoReset { get; set; }

        public SystemAutoResetSetting Clone()
        {
            SystemAutoResetSetting copy = (SystemAutoResetSetting)MemberwiseClone();
            if (ApplicationKeyAllocation != null) copy.ApplicationKeyAllocation = ApplicationKeyAllocation.Clone();
            if (AutoReset != null) copy.AutoReset = AutoReset.Clone();
            return copy;
        }
    }
}
