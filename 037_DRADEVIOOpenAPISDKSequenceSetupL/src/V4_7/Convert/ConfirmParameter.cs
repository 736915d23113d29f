/*
 * Turns an AppReqExtConfirm request into a ReqConfirm. The constructor builds a table that pairs
 * member paths on the two types, and ToReqSdkIF passes that table, the input and a new output to
 * CopyValue.CopyTo before returning the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class ConfirmParameter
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
        public ConfirmParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtConfirm.Session",                                "ReqConfirm.Session"},
                                    {"AppReqExtConfirm.ApplicationRegistration",                "ReqConfirm.ApplicationRegistration"},
                                    {"AppReqExtConfirm.Item",                                   "ReqConfirm.Item"},
                                   };
            // The table has three rows (Session, ApplicationRegistration, Item), so it is 3 by 2.
            // Column 0 carries the AppReqExtConfirm prefix and column 1 carries the ReqConfirm
            // prefix.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtConfirm</param>
        /// <returns>ReqConfirm</returns>
        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            ReqConfirm output = new ReqConfirm();
            CopyValue copy = new CopyValue();
            // The table is the only part of the converter reused between calls. The output and the
            // CopyValue are new on every call.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
