// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.WebBrowserEnableSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserEnableSettingNS
{
    public class WebBrowserEnableSetting
    {
        public string Enable { get; set; }

        public WebBrowserEnableSetting Clone()
        {
            WebBrowserEnableSetting copy = (WebBrowserEnableSetting)MemberwiseClone();
            return copy;
        }
    }
}
