/*
 * Turns an AppReqExtGetLanguageData into a ReqGetLanguageData by giving CopyValue.CopyTo a one-row
 * table that pairs the input's SpecifiedLanguage with the output's SpecifiedLanguage.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class GetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public GetLanguageDataParameter()
        {
            ReqParameterTable = new string[,]{
                                    { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
                                };
        }

        public ReqGetLanguageData ToReqSdkIF(AppReqExtGetLanguageData input)
        {
            // A fresh output is built on every call, so separate conversions share no state.
            ReqGetLanguageData output = new ReqGetLanguageData();

            CopyValue cv = new CopyValue();

            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
