// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.SecuritySetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SecuritySettingNS
{
    public class SecuritySetting
    {
        public string Type { get; set; }

        public SecuritySetting Clone()
        {
            SecuritySetting copy = (SecuritySetting)MemberwiseClone();
            return copy;
        }
    }
}
