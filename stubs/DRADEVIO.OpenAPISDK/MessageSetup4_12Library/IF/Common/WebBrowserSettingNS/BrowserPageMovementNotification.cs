// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.BrowserPageMovementNotification, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    public class BrowserPageMovementNotification
    {
        public String Enable { get; set; }

        public BrowserPageMovementNotification Clone()
        {
            BrowserPageMovementNotification copy = (BrowserPageMovementNotification)MemberwiseClone();
            return copy;
        }
    }
}
