// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
    public class ReqDeleteIcon : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.OperatorInfo OperatorInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string IconType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.Icon Icon { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public ReqDeleteIcon Clone()
        {
            ReqDeleteIcon copy = (ReqDeleteIcon)MemberwiseClone();
            if (FunctionVersion != null) copy.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) copy.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            if (Icon != null) copy.Icon = Icon.Clone();
            if (ApplicationGroupingSetting != null) copy.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
            return copy;
        }
    }
}
