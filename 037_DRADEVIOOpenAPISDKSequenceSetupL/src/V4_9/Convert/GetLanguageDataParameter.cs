/*
 * Builds a ReqGetLanguageData from a version 4.9 AppReqExtGetLanguageData by handing a one-row
 * name table, the input and a new target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class GetLanguageDataParameter
    {
        /// <summary>
        /// The single row pairs the source SpecifiedLanguage name with the target one, differing
        /// only in the prefix.
        /// </summary>
        string[,] ReqParameterTable;

        public GetLanguageDataParameter()
        {
            this.ReqParameterTable = new string[,]{
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"} }; 
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            // A fresh result is created on every call and returned after CopyTo, and no null check
            // is made on the input here.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
            new CopyValue().CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
    }
}
