// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS.SpecifiedApplicationMode, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS
{
    public class SpecifiedApplicationMode
    {
        public string Enable { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS.MfpBasicFunction MfpBasicFunction { get; set; }

        public SpecifiedApplicationMode Clone()
        {
            SpecifiedApplicationMode copy = (SpecifiedApplicationMode)MemberwiseClone();
            if (MfpBasicFunction != null) copy.MfpBasicFunction = MfpBasicFunction.Clone();
            return copy;
        }
    }
}
