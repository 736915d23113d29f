// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS.GroupSettingList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class GroupSettingList
    {
        public string ArraySize { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo GroupSettingInfo { get; set; }

        public GroupSettingList Clone()
        {
            GroupSettingList copy = (GroupSettingList)MemberwiseClone();
            if (GroupSettingInfo != null) copy.GroupSettingInfo = GroupSettingInfo.Clone();
            return copy;
        }
    }
}
