// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS.GroupSettingInfo, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class GroupSettingInfo
    {
        public string Address { get; set; }
        public string AddressType { get; set; }

        public GroupSettingInfo Clone()
        {
            GroupSettingInfo copy = (GroupSettingInfo)MemberwiseClone();
            return copy;
        }
    }
}
