/*
 * Converts a version 3.5 AppReqExtSetLanguageData message into a ReqSetLanguageData request. The
 * constructor stores four [source, destination] path pairs, and ToReqSdkIF hands them, the input
 * and a new request to CopyValue.CopyTo. Since the table is not modified after construction, every
 * call uses the same four mappings and the instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.EnumDefine;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    ///<summary>Convert from AppReqExtSetLanguageData to ReqSetLanguageData</summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// A 4 by 2 table: SpecifiedLanguage, ControlList, Screen and ScreenList on the input each
        /// map to the same-named member on the output, left column source and right column
        /// destination.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public SetLanguageDataParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
            };

            // Any member missing from this table is not among the paths CopyTo receives.
            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtSetLanguageData to ReqSetLanguageData</summary>
        public ReqSetLanguageData ToReqSdkIF(BaseApp::Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData input)
        {
            ReqSetLanguageData oSdkIF = new ReqSetLanguageData();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // oSdkIF is returned after this call whether CopyTo reports success or not.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
