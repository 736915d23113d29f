/*
 * Converts a MessageSetup4_5Library AppReqExtDeleteLanguageData into a ReqDeleteLanguageData by
 * passing CopyValue.CopyTo a one-row name table, the input and a new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class DeleteLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public DeleteLanguageDataParameter()
        {
            // The single row names only SpecifiedLanguage, so that is the only pair handed to
            // CopyTo.
            ReqParameterTable = new string[1, 2]{
                                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }};
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made on each call, so calls do not share a copier instance.
            copyValue.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
