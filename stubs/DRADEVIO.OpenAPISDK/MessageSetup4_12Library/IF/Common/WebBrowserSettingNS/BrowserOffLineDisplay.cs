// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserOffLineDisplay, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserOffLineDisplay
    {
        public string Enable { get; set; }

        public BrowserOffLineDisplay Clone()
        {
            BrowserOffLineDisplay copy = (BrowserOffLineDisplay)MemberwiseClone();
            return copy;
        }
    }
}
