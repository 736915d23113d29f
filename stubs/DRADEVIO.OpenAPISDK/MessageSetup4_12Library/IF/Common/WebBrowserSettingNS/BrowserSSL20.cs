// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserSSL20, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserSSL20
    {
        public String Enable { get; set; }

        public BrowserSSL20 Clone()
        {
            BrowserSSL20 copy = (BrowserSSL20)MemberwiseClone();
            return copy;
        }
    }
}
