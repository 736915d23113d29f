/*
 * Builds a ReqGetLanguageData from a version 3.8 AppReqExtGetLanguageData by passing a one-row
 * name table, the input and a new target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class GetLanguageDataParameter
    {
        /// <summary>
        /// Each row pairs a source name on the left with a target name on the right. The single row
        /// maps SpecifiedLanguage across, only the prefix changing.
        /// </summary>
        string[,] ReqParameterTable;

        public GetLanguageDataParameter()
        {
            this.ReqParameterTable = new string[,]{
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            // A new result is created on each call and returned after CopyTo. The input is passed
            // as is, with no null check here.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
