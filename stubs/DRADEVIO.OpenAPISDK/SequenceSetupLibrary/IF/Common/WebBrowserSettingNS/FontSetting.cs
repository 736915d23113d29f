// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS.FontSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class FontSetting
    {
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.FontList FontList { get; set; }

        public FontSetting Clone()
        {
            FontSetting copy = (FontSetting)MemberwiseClone();
            if (FontList != null) copy.FontList = FontList.Clone();
            return copy;
        }
    }
}
