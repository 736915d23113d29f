/*
 * Turns an AppReqExtSetLanguageData request into a ReqSetLanguageData. The input type comes from
 * MessageSetup4_7Library and the output type from the ReqSetLanguageDataNS namespace, both
 * imported above. The constructor builds the path table once, and ToReqSdkIF copies through
 * CopyValue into a newly created output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetLanguageDataParameter
    {
        //2.  C[s
        /// <summary>
        /// C[s
        /// </summary>
        string[,] ReqParameterTable;


        //3.  RXgN^[
        /// <summary>
        /// RXgN^[
        /// </summary>
        public SetLanguageDataParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtSetLanguageData.SpecifiedLanguage",              "ReqSetLanguageData.SpecifiedLanguage"},
                                    {"AppReqExtSetLanguageData.ControlList",                    "ReqSetLanguageData.ControlList"},
                                    {"AppReqExtSetLanguageData.Screen",                         "ReqSetLanguageData.Screen"},
                                    {"AppReqExtSetLanguageData.ScreenList",                     "ReqSetLanguageData.ScreenList"},
                                   };
            // The table has four rows (SpecifiedLanguage, ControlList, Screen, ScreenList), so it
            // is 4 by 2, and both list members are named alongside their single counterparts.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtSetLanguageData</param>
        /// <returns>ReqSetLanguageData</returns>
        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            ReqSetLanguageData output = new ReqSetLanguageData();
            CopyValue copy = new CopyValue();
            // CopyTo is given the table, the input and the new output, and the output is returned
            // after that one call.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
