// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InitialBrowserSettingNS.InitialBrowserSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InitialBrowserSettingNS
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
