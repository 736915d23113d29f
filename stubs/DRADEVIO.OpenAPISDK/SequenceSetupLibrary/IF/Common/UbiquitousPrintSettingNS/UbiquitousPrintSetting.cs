// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class UbiquitousPrintSetting
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.StorageSetting StorageSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.ClientSetting ClientSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingList GroupSettingList { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.IPPAuthSetting IPPAuthSetting { get; set; }

        public UbiquitousPrintSetting Clone()
        {
            UbiquitousPrintSetting copy = (UbiquitousPrintSetting)MemberwiseClone();
            if (StorageSetting != null) copy.StorageSetting = StorageSetting.Clone();
            if (ClientSetting != null) copy.ClientSetting = ClientSetting.Clone();
            if (GroupSettingList != null) copy.GroupSettingList = GroupSettingList.Clone();
            if (IPPAuthSetting != null) copy.IPPAuthSetting = IPPAuthSetting.Clone();
            return copy;
        }
    }
}
