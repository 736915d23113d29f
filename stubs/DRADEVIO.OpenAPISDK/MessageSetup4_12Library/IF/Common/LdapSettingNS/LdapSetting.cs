// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_12Library (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS.LdapSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LdapSettingNS
{
    public class LdapSetting
    {
        public string Enable { get; set; }
        public string SearchDefaultSetting { get; set; }

        public LdapSetting Clone()
        {
            LdapSetting copy = (LdapSetting)MemberwiseClone();
            return copy;
        }
    }
}
