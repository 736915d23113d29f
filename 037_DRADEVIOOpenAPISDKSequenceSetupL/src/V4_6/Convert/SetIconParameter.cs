/*
 * Turns an AppReqExtSetIcon request into a ReqSetIcon through a path-mapping table built in the
 * constructor. ToReqSdkIF creates a new output and a new CopyValue, hands over the table with the
 * false flag, the input and the output, and returns the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class SetIconParameter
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
        public SetIconParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtSetIcon.ApplicationRegistration",                "ReqSetIcon.ApplicationRegistration"},
                                    {"AppReqExtSetIcon.IconType",                               "ReqSetIcon.IconType"},
                                    {"AppReqExtSetIcon.ApplicationLogoIcon",                    "ReqSetIcon.ApplicationLogoIcon"},
                                    {"AppReqExtSetIcon.CommonIcon",                             "ReqSetIcon.CommonIcon"},
                                    {"AppReqExtSetIcon.FileName",                               "ReqSetIcon.FileName"},
                                    {"AppReqExtSetIcon.theSignedForm",                          "ReqSetIcon.theSignedForm"},
                                    {"AppReqExtSetIcon.GroupIcon",                              "ReqSetIcon.GroupIcon"},
                                     };
            // The table has seven rows, so it is 7 by 2, and it includes theSignedForm. On every
            // row the member name after the dot is written identically on both sides, and only the
            // type prefix differs.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtSetIcon</param>
        /// <returns>ReqSetIcon</returns>
        public ReqSetIcon ToReqSdkIF(AppReqExtSetIcon input)
        {
            ReqSetIcon output = new ReqSetIcon();
            CopyValue copy = new CopyValue();
            // CopyTo receives this converter's table together with the input and the new output.
            // Nothing else about the request reaches the output through this method.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
