// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.FtpSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FtpSettingNS
{
    public class FtpSetting
    {
        public string Enable { get; set; }

        public FtpSetting Clone()
        {
            FtpSetting copy = (FtpSetting)MemberwiseClone();
            return copy;
        }
    }
}
