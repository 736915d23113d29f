/*
 * Converts an application-side language-data request into the SDK ReqGetLanguageData. It passes a
 * one-row field-path table, the input and a newly built result to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Each row pairs a dotted path on the input type (column 0) with the matching dotted path
        /// on the result type (column 1).
        /// </summary>
        private string[,] ReqParameterTable;
        
        public GetLanguageDataParameter()
        {
            ReqParameterTable = new string[1, 2] 
                            { { "AppReqExtGetLanguageData.SpecifiedLanguage"                      , "ReqGetLanguageData.SpecifiedLanguage"          }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(MessageSetup2_0Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
            // A new CopyValue and a new result are made on every call, so calls on one instance
            // share only this table, which only the constructor assigns.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
