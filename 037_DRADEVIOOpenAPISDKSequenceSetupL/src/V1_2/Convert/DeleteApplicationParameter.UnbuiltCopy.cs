/*
 * Builds an SDK ReqDeleteApplication from an AppReqExtDeleteApplication request. The constructor
 * fills a path table with one row. ToReqSdkIF passes that table, the input and a fresh
 * ReqDeleteApplication to CopyValue.CopyTo, then returns the object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication
    //
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Private field, set once by the constructor: each row holds a member path on the input
        /// type in column 0 and the matching path on the output type in column 1.
        /// </summary>
        string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            // ReqParameter
            {
                // One row, so the array is string[1,2]; the only member mapped is
                // ApplicationRegistration, which keeps its name on both sides.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication
                        {"AppReqExtDeleteApplication.ApplicationRegistration",     "ReqDeleteApplication.ApplicationRegistration"},
                    };
                ReqParameterTable = work;
            }
        }

        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            // Make the SDK IF for the request.
            ReqDeleteApplication sdkreq_out = new ReqDeleteApplication();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
