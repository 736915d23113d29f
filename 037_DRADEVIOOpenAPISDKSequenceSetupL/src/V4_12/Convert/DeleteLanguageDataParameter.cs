/*
 * Converts a 4.12 AppReqExtDeleteLanguageData request into a new ReqDeleteLanguageData, naming
 * only SpecifiedLanguage for CopyValue.CopyTo to map.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// With a single pair, SpecifiedLanguage is the only member the request contributes to the
        /// output.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}

        };

        public DeleteLanguageDataParameter()
        {

        }

        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            ReqDeleteLanguageData output = new ReqDeleteLanguageData();

            CopyValue copy = new CopyValue();

            // The returned object holds only what CopyTo wrote. Its other members stay at their
            // constructed values.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
