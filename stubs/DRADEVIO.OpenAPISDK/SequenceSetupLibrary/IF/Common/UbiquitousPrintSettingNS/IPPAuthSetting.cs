// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS.IPPAuthSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class IPPAuthSetting
    {
        public string UserName { get; set; }

        public IPPAuthSetting Clone()
        {
            IPPAuthSetting copy = (IPPAuthSetting)MemberwiseClone();
            return copy;
        }
    }
}
