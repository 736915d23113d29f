// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteBrowserSetupNS
{
    public class AppResExtGetRemoteBrowserSetup
    {
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS.WebBrowserSetting WebBrowserSetting { get; set; }

        public AppResExtGetRemoteBrowserSetup Clone()
        {
            AppResExtGetRemoteBrowserSetup copy = (AppResExtGetRemoteBrowserSetup)MemberwiseClone();
            if (Result != null) copy.Result = Result.Clone();
            if (WebBrowserSetting != null) copy.WebBrowserSetting = WebBrowserSetting.Clone();
            return copy;
        }
    }
}
