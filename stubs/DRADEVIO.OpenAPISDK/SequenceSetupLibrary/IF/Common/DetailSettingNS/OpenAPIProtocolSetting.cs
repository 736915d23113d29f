// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.OpenAPIProtocolSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class OpenAPIProtocolSetting
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting PrimarySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SecondarySetting SecondarySetting { get; set; }

        public OpenAPIProtocolSetting Clone()
        {
            OpenAPIProtocolSetting copy = (OpenAPIProtocolSetting)MemberwiseClone();
            if (PrimarySetting != null) copy.PrimarySetting = PrimarySetting.Clone();
            if (SecondarySetting != null) copy.SecondarySetting = SecondarySetting.Clone();
            return copy;
        }
    }
}
