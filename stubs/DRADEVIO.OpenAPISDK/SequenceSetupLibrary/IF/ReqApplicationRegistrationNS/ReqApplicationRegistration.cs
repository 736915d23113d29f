// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS
{
    /// <summary>
    /// Clone copies the request memberwise, then swaps each non-null nested object for the result
    /// of that object's own Clone.
    /// </summary>
    public class ReqApplicationRegistration : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType RegistrationType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string SolutionKey { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting DetailSetting { get; set; }

        public ReqApplicationRegistration Clone()
        {
            ReqApplicationRegistration copy = (ReqApplicationRegistration)MemberwiseClone();
            if (RegistrationType != null) copy.RegistrationType = RegistrationType.Clone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            if (DetailSetting != null) copy.DetailSetting = DetailSetting.Clone();
            return copy;
        }
    }
}
