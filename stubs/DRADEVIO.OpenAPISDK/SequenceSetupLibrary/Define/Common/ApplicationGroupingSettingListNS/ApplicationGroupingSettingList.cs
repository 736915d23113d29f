// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS.ApplicationGroupingSettingList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingListNS
{
    public class ApplicationGroupingSettingList
    {
        public string ArraySize { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }
    }
}
