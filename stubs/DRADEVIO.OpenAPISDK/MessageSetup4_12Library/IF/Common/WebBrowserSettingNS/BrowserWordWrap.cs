// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserWordWrap, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserWordWrap
    {
        public string Enable { get; set; }

        public BrowserWordWrap Clone()
        {
            BrowserWordWrap copy = (BrowserWordWrap)MemberwiseClone();
            return copy;
        }
    }
}
