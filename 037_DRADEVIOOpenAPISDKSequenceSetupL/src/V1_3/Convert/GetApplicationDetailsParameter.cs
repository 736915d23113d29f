/*
 * Builds an SDK ReqGetApplicationDetails from an AppReqExtGetApplicationDetails request. The path
 * table is built once per instance in the constructor. Each ToReqSdkIF call makes a new
 * ReqGetApplicationDetails, lets CopyValue.CopyTo work from the table, the input and that object,
 * and returns the object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails
    //
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// Column 0 names a member on the input type and column 1 the member it maps to on the
        /// output type, both written as ClassName.Member.
        /// </summary>
        string[,] ReqParameterTable;

        public GetApplicationDetailsParameter()
        {
            // ReqParameter
            {
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails
                        {"AppReqExtGetApplicationDetails.ApplicationRegistration",     "ReqGetApplicationDetails.ApplicationRegistration"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// Relies on the table set in the constructor; a new CopyValue is made per call, so no
        /// CopyValue instance is held between calls here.
        /// </summary>
        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            // Make the SDK IF for the request.
            ReqGetApplicationDetails sdkreq_out = new ReqGetApplicationDetails();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
