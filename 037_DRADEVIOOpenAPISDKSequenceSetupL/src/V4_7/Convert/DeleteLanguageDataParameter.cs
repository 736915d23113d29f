/*
 * Builds a ReqDeleteLanguageData from an AppReqExtDeleteLanguageData through the same table-driven
 * CopyValue.CopyTo call, with a single mapped member.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class DeleteLanguageDataParameter
    {
        // Parameter table
        private String[,] ReqParameterTable;

        public DeleteLanguageDataParameter()
        {
            // One row, so the array is 1 by 2. Adding a member means adding a row and raising the
            // first dimension, because the declared size must equal the initializer's row count or
            // it does not compile.
            ReqParameterTable = new String[1, 2]
            {
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
            };

        }

        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            ReqDeleteLanguageData output = new ReqDeleteLanguageData();

            CopyValue copyUtil = new CopyValue();
            bool bIsAttribute = false;

            copyUtil.CopyTo(bIsAttribute, ReqParameterTable, input, output);

            return output;
        }
    }
}
