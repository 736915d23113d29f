/*
 * Turns an AppReqExtGetIcon request into a ReqGetIcon. It keeps a two-column table of member
 * paths, built once in the constructor, and on each ToReqSdkIF call hands that table, the input
 * and a fresh output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class GetIconParameter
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
        public GetIconParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtGetIcon.ApplicationRegistration",                "ReqGetIcon.ApplicationRegistration"},
                                    {"AppReqExtGetIcon.IconType",                               "ReqGetIcon.IconType"},
                                    {"AppReqExtGetIcon.Icon",                                   "ReqGetIcon.Icon"},
                                    {"AppReqExtGetIcon.ApplicationGroupingSetting",             "ReqGetIcon.ApplicationGroupingSetting"},
                                   };
            // The table has four rows, so it is 4 by 2. ApplicationGroupingSetting appears on both
            // sides under the same name, and so does every other row.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtGetIcon</param>
        /// <returns>ReqGetIcon</returns>
        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            ReqGetIcon output = new ReqGetIcon();
            CopyValue copy = new CopyValue();
            // The false flag and the table are the same on every call, so the result depends only
            // on the input passed in.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
