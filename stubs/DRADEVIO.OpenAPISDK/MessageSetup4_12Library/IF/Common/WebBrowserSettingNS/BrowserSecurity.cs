// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserSecurity, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserSecurity
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserPageMovementNotification BrowserPageMovementNotification { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserSSL20 BrowserSSL20 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserSSL30 BrowserSSL30 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserTLS10 BrowserTLS10 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserTLS11 BrowserTLS11 { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.BrowserTLS12 BrowserTLS12 { get; set; }

        public BrowserSecurity Clone()
        {
            BrowserSecurity copy = (BrowserSecurity)MemberwiseClone();
            if (BrowserPageMovementNotification != null) copy.BrowserPageMovementNotification = BrowserPageMovementNotification.Clone();
            if (BrowserSSL20 != null) copy.BrowserSSL20 = BrowserSSL20.Clone();
            if (BrowserSSL30 != null) copy.BrowserSSL30 = BrowserSSL30.Clone();
            if (BrowserTLS10 != null) copy.BrowserTLS10 = BrowserTLS10.Clone();
            if (BrowserTLS11 != null) copy.BrowserTLS11 = BrowserTLS11.Clone();
            if (BrowserTLS12 != null) copy.BrowserTLS12 = BrowserTLS12.Clone();
            return copy;
        }
    }
}
