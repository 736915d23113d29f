// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingNS.SingleSignOnSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingNS
{
    public class SingleSignOnSetting
    {
        public string ArraySize { get; set; }

        public SingleSignOnSetting Clone()
        {
            SingleSignOnSetting copy = (SingleSignOnSetting)MemberwiseClone();
            return copy;
        }
    }
}
