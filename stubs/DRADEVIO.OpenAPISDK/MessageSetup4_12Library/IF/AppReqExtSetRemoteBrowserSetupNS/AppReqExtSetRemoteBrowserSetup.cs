// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteBrowserSetupNS
{
    public class AppReqExtSetRemoteBrowserSetup
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.WebBrowserSetting WebBrowserSetting { get; set; }

        public AppReqExtSetRemoteBrowserSetup Clone()
        {
            AppReqExtSetRemoteBrowserSetup copy = (AppReqExtSetRemoteBrowserSetup)MemberwiseClone();
            if (WebBrowserSetting != null) copy.WebBrowserSetting = WebBrowserSetting.Clone();
            return copy;
        }
    }
}
