// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.AuthenticationPrintSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationPrintSettingNS
{
    public class AuthenticationPrintSetting
    {
        public string TouchAndPrint { get; set; }
        public string PublicUserJob { get; set; }
        public string PrintAction { get; set; }
        public string TransitToBasicScreenAfterAuthAndPrint { get; set; }
        public string AuthenticationPrintDefaultSetting { get; set; }

        public AuthenticationPrintSetting Clone()
        {
            AuthenticationPrintSetting copy = (AuthenticationPrintSetting)MemberwiseClone();
            return copy;
        }
    }
}
