// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS.WebBrowserEnableSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS
{
    public class WebBrowserEnableSetting
    {
        public String Enable { get; set; }

        public WebBrowserEnableSetting Clone()
        {
            WebBrowserEnableSetting copy = (WebBrowserEnableSetting)MemberwiseClone();
            return copy;
        }
    }
}
