// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserTLS10, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserTLS10
    {
        public string Enable { get; set; }

        public BrowserTLS10 Clone()
        {
            BrowserTLS10 copy = (BrowserTLS10)MemberwiseClone();
            return copy;
        }
    }
}
