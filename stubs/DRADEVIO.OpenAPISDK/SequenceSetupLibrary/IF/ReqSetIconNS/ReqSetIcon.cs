// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    public class ReqSetIcon : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string IconType { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ApplicationLogoIcon ApplicationLogoIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon CommonIcon { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.GroupIcon GroupIcon { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        public string FileStream { get; set; }

        public ReqSetIcon Clone()
        {
            ReqSetIcon copy = (ReqSetIcon)MemberwiseClone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            if (ApplicationLogoIcon != null) copy.ApplicationLogoIcon = ApplicationLogoIcon.Clone();
            if (CommonIcon != null) copy.CommonIcon = CommonIcon.Clone();
            if (GroupIcon != null) copy.GroupIcon = GroupIcon.Clone();
            return copy;
        }
    }
}
