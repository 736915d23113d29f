// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS
{
    public class AdminPrivilegeLoginSetting
    {
        public string Enable { get; set; }

        public AdminPrivilegeLoginSetting Clone()
        {
            AdminPrivilegeLoginSetting copy = (AdminPrivilegeLoginSetting)MemberwiseClone();
            return copy;
        }
    }
}
