// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    public class ReqGetIcon : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string IconType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.Icon Icon { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public ReqGetIcon Clone()
        {
            ReqGetIcon copy = (ReqGetIcon)MemberwiseClone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            if (Icon != null) copy.Icon = Icon.Clone();
            if (ApplicationGroupingSetting != null) copy.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
            return copy;
        }
    }
}
