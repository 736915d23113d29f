/*
 * Turns an AppReqExtDeleteApplication request into a ReqDeleteApplication by giving CopyValue a
 * table of member paths. The constructor builds the table once per converter. Each ToReqSdkIF call
 * creates a new output and a new CopyValue, passes the table with both objects, and returns the
 * output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class DeleteApplicationParameter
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
        public DeleteApplicationParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtDeleteApplication.ApplicationRegistration",      "ReqDeleteApplication.ApplicationRegistration"}
                                   };
            // The table has one row and two columns, so it is 1 by 2. Column 0 holds a path on the
            // input type and column 1 holds the matching path on the output type.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtDeleteApplication</param>
        /// <returns>ReqDeleteApplication</returns>
        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication output = new ReqDeleteApplication();
            CopyValue copy = new CopyValue();
            // Only the paths listed in ReqParameterTable are named to CopyTo, together with the
            // false flag, the input and the new output.
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
