// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS
{
    public class ReqDeleteLanguageData : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string SpecifiedLanguage { get; set; }

        public ReqDeleteLanguageData Clone()
        {
            ReqDeleteLanguageData copy = (ReqDeleteLanguageData)MemberwiseClone();
            return copy;
        }
    }
}
