// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FreeJobSettingNS.FreeJobSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS
{
    public class FreeJobSetting
    {
        public string Enable { get; set; }

        public FreeJobSetting Clone()
        {
            FreeJobSetting copy = (FreeJobSetting)MemberwiseClone();
            return copy;
        }
    }
}
