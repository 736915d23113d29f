// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS.LpdSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkDetailSettingNS
{
    public class LpdSetting
    {
        public string Enable { get; set; }

        public LpdSetting Clone()
        {
            LpdSetting copy = (LpdSetting)MemberwiseClone();
            return copy;
        }
    }
}
