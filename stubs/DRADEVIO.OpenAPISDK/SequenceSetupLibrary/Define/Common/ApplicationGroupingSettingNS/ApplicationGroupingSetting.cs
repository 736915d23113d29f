// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS
{
    public class ApplicationGroupingSetting
    {
        public string Enable { get; set; }
        public string GroupNo { get; set; }
        public string GroupName { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.ApplicationRegistrationList ApplicationRegistrationList { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.GeneralApplicationRegistrationList GeneralApplicationRegistrationList { get; set; }
    }
}
