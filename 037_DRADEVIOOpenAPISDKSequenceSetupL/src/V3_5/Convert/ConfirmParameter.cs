/*
 * Builds an SDK ReqConfirm from an AppReqExtConfirm request. A three-row path table built in the
 * constructor maps Session, ApplicationRegistration and Item across by name. ToReqSdkIF hands the
 * table, the input and a new ReqConfirm to CopyValue.CopyTo before returning the ReqConfirm.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm
    //
    internal class ConfirmParameter
    {
        /// <summary>
        /// Rows of input path and output path; here the table is string[3,2].
        /// </summary>
        string[,] ReqParameterTable;

        public ConfirmParameter()
        {
            // ReqParameter
            {
                // Each row keeps both paths together; putting the output path in column 0 would
                // name a ReqConfirm member where an AppReqExtConfirm member belongs.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm
                        {"AppReqExtConfirm.Session",              "ReqConfirm.Session"},
                        {"AppReqExtConfirm.ApplicationRegistration",  "ReqConfirm.ApplicationRegistration"},
                        {"AppReqExtConfirm.Item",                 "ReqConfirm.Item"},
                    };
                ReqParameterTable = work;
            }
        }

        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            // Make the SDK IF for the request.
            ReqConfirm sdkreq_out = new ReqConfirm();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
