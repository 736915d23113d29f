// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS
{
    public class ReqGetLanguageData : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string SpecifiedLanguage { get; set; }

        public ReqGetLanguageData Clone()
        {
            ReqGetLanguageData copy = (ReqGetLanguageData)MemberwiseClone();
            return copy;
        }
    }
}
