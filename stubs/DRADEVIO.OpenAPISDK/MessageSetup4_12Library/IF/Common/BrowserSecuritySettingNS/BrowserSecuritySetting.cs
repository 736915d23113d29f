// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSecuritySettingNS.BrowserSecuritySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserSecuritySettingNS
{
    public class BrowserSecuritySetting
    {
        public String BrowserSettingOpenUser { get; set; }

        public BrowserSecuritySetting Clone()
        {
            BrowserSecuritySetting copy = (BrowserSecuritySetting)MemberwiseClone();
            return copy;
        }
    }
}
