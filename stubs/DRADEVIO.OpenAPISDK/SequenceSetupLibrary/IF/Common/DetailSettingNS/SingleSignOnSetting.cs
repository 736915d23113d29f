// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.SingleSignOnSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class SingleSignOnSetting
    {
        public string Enable { get; set; }

        public SingleSignOnSetting Clone()
        {
            SingleSignOnSetting copy = (SingleSignOnSetting)MemberwiseClone();
            return copy;
        }
    }
}
