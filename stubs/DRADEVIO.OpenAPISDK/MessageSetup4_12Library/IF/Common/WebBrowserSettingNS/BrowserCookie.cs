// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserCookie, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserCookie
    {
        public String Receive { get; set; }
        public String DeleteTiming { get; set; }
        public String Delete { get; set; }

        public BrowserCookie Clone()
        {
            BrowserCookie copy = (BrowserCookie)MemberwiseClone();
            return copy;
        }
    }
}
