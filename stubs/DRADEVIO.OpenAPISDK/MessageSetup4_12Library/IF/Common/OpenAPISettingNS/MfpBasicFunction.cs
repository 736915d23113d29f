// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS.MfpBasicFunction, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS
{
    public class MfpBasicFunction
    {
        public String Enable { get; set; }

        public MfpBasicFunction Clone()
        {
            MfpBasicFunction copy = (MfpBasicFunction)MemberwiseClone();
            return copy;
        }
    }
}
