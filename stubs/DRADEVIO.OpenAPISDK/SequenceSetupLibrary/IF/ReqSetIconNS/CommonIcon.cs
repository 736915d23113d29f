// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.CommonIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    public class CommonIcon
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType RegistrationType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon Icon { get; set; }

        public CommonIcon Clone()
        {
            CommonIcon copy = (CommonIcon)MemberwiseClone();
            if (RegistrationType != null) copy.RegistrationType = RegistrationType.Clone();
            if (Icon != null) copy.Icon = Icon.Clone();
            return copy;
        }
    }
}
