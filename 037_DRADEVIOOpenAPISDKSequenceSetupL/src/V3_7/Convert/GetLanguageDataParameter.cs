/*
 * Converts a 3_7 language data request into the common ReqGetLanguageData by handing a fixed field
 * mapping table to CopyValue, which fills a fresh output object from the input.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Converts the 3_7 get language data request into the common type.
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// One row per field: column 0 is the dotted path on the input type, column 1 the matching
        /// path on the output type.
        /// </summary>
        readonly string[,] ReqParameterTable;
        
        public GetLanguageDataParameter()
        {
            string[,] StringArray = {
             {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
            };
            ReqParameterTable = StringArray;
        }

        public ReqGetLanguageData ToReqSdkIF( AppReqExtGetLanguageData input )
        {
            ReqGetLanguageData reqSdkIF = new ReqGetLanguageData();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
