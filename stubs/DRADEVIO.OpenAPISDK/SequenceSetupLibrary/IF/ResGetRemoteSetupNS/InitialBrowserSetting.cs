// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InitialBrowserSettingNS.InitialBrowserSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    public class InitialBrowserSetting
    {
        public string DeleteCookie { get; set; }
        public string DeletionOfAuthenticationInformation { get; set; }
        public string Startup { get; set; }

        public InitialBrowserSetting Clone()
        {
            InitialBrowserSetting copy = (InitialBrowserSetting)MemberwiseClone();
            return copy;
        }
    }
}
