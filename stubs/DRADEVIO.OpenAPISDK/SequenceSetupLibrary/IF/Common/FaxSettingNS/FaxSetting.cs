// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaxSettingNS.FaxSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS
{
    public class FaxSetting
    {
        public string PollingSendBox { get; set; }
        public string BulletinBoardBox { get; set; }

        public FaxSetting Clone()
        {
            FaxSetting copy = (FaxSetting)MemberwiseClone();
            return copy;
        }
    }
}
