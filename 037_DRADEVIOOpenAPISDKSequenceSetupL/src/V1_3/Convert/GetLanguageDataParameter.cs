/*
 * Builds a ReqGetLanguageData request from a version 1.3 AppReqExtGetLanguageData message. The
 * constructor fixes a table of member paths once, and ToReqSdkIF hands that table, the input and a
 * new output object to CopyValue.CopyTo. The table is only read after construction, so one
 * instance can serve any number of conversions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup1_3Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    ///<summary>Convert from AppReqExtGetLanguageData to ReqGetLanguageData</summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Rows are [source path, destination path] pairs, the left naming a member of the input
        /// type and the right the matching member of the output type.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public GetLanguageDataParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"}
            };

            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtGetLanguageData to ReqGetLanguageData</summary>
        public ReqGetLanguageData ToReqSdkIF(BaseApp::Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            ReqGetLanguageData oSdkIF = new ReqGetLanguageData();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // The false flag and the table are passed unchanged, and oSdkIF is returned whether
            // CopyTo reports true or false.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
