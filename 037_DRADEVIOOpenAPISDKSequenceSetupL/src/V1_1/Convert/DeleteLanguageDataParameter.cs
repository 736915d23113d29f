/*
 * Converts an AppReqExtDeleteLanguageData into a new ReqDeleteLanguageData by handing
 * CopyValue.CopyTo a one-row table that pairs SpecifiedLanguage on both sides.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    class DeleteLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public DeleteLanguageDataParameter()
        {
            ReqParameterTable = new string[,]{
                                    { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
                                };
        }

        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            // Every call builds its own output, so results from separate calls never share an
            // object.
            ReqDeleteLanguageData output = new ReqDeleteLanguageData();

            CopyValue cv = new CopyValue();

            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
