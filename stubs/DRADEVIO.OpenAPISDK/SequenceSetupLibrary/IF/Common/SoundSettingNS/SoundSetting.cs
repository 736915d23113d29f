// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS.SoundSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SoundSettingNS
{
    public class SoundSetting
    {
        public string Enable { get; set; }

        public SoundSetting Clone()
        {
            SoundSetting copy = (SoundSetting)MemberwiseClone();
            return copy;
        }
    }
}
