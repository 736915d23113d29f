/*
 * Turns an AppReqExtSetLanguageData request from MessageSetup4_8Library into a ReqSetLanguageData
 * from the ReqSetLanguageDataNS namespace. The constructor stores a two-column table of member
 * paths. ToReqSdkIF passes that table, the input and a new output to CopyValue.CopyTo, then
 * returns the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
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
            // The table has four rows, so it is 4 by 2. Each row names SpecifiedLanguage,
            // ControlList, Screen or ScreenList with the input-type prefix in column 0 and the
            // output-type prefix in column 1.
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
            // Nothing else is copied or set here. Any output member outside the four table rows
            // keeps whatever value the ReqSetLanguageData constructor gave it.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
