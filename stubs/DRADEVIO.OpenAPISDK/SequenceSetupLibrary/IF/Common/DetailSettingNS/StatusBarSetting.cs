// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.StatusBarSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class StatusBarSetting
    {
        public string Type { get; set; }

        public StatusBarSetting Clone()
        {
            StatusBarSetting copy = (StatusBarSetting)MemberwiseClone();
            return copy;
        }
    }
}
