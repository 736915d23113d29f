/*
 * Builds a ReqGetLanguageData SDK request from an AppReqExtGetLanguageData input. It does this by
 * passing a one-row member-path table, the input and a new output object to CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class GetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public GetLanguageDataParameter()
        {
            // There is only one row: SpecifiedLanguage is the only member paired between the input
            // and output types.
            ReqParameterTable = new string[,] { { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
                                              };
        }

        public ReqGetLanguageData ToReqSdkIF(AppReqExtGetLanguageData input)
        {
            // SDK-API Request Information Information
            ReqGetLanguageData output = new ReqGetLanguageData();
            //parameter set
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
