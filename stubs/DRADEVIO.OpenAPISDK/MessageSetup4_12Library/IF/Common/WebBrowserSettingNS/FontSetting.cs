// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS.FontSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class FontSetting
    {
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.FontList FontList { get; set; }

        public FontSetting Clone()
        {
            FontSetting copy = (FontSetting)MemberwiseClone();
            if (FontList != null) copy.FontList = FontList.Clone();
            return copy;
        }
    }
}
