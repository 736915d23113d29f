// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.Authentication, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class Authentication
    {
        public string Title { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CustomSetting CustomSetting { get; set; }

        public Authentication Clone()
        {
            Authentication copy = (Authentication)MemberwiseClone();
            if (CustomSetting != null) copy.CustomSetting = CustomSetting.Clone();
            return copy;
        }
    }
}
