/*
 * Turns a version 2.5 AppReqExtDeleteLanguageData message into a ReqDeleteLanguageData request.
 * The constructor stores a one-row mapping table, and ToReqSdkIF passes it with the input and a
 * freshly created result to CopyValue.CopyTo. Nothing writes the table after construction, so
 * repeated calls on one instance all use the same mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup2_5Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    ///<summary>Convert from AppReqExtDeleteLanguageData to ReqDeleteLanguageData</summary>
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Each row is [input member path, output member path]; the single row here pairs
        /// SpecifiedLanguage on both sides.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public DeleteLanguageDataParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };

            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtDeleteLanguageData to ReqDeleteLanguageData</summary>
        public ReqDeleteLanguageData ToReqSdkIF(BaseApp::Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            // A new request object is made on every call, so results from separate conversions
            // never share state.
            ReqDeleteLanguageData oSdkIF = new ReqDeleteLanguageData();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // The branch on CopyTo's result is empty, so the filled or partly filled oSdkIF is
            // returned either way.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
