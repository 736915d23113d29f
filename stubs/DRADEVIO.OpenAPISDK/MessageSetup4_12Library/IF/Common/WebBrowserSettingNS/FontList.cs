// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS.FontList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class FontList
    {
        public string ArraySize { get; set; }
        public string Name { get; set; }

        public FontList Clone()
        {
            FontList copy = (FontList)MemberwiseClone();
            return copy;
        }
    }
}
