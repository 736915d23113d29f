// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.GeneralApplicationRegistrationList, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS
{
    public class GeneralApplicationRegistrationList
    {
        public string ArraySize { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.ApplicationRegistration ApplicationRegistration { get; set; }
    }
}
