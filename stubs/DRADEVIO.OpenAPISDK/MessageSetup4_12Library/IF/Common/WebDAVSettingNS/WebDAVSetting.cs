// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS.WebDAVSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebDAVSettingNS
{
    public class WebDAVSetting
    {
        public string Enable { get; set; }
        public string UseSslSettingType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebDAVSettingNS.InitPasswordSetting InitPasswordSetting { get; set; }

        public WebDAVSetting Clone()
        {
            WebDAVSetting copy = (WebDAVSetting)MemberwiseClone();
            if (InitPasswordSetting != null) copy.InitPasswordSetting = InitPasswordSetting.Clone();
            return copy;
        }
    }
}
