/*
 * Builds an SDK ReqGetIcon from an AppReqExtGetIcon request of this namespace. ToReqSdkIF creates
 * the output, lets CopyValue.CopyTo work from the path table, the input and that output, and
 * returns it. The table itself is filled once per instance by the constructor.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon
    //
    internal class GetIconParameter
    {
        /// <summary>
        /// Pairs input member paths in column 0 with output member paths in column 1.
        /// </summary>
        string[,] ReqParameterTable;

        public GetIconParameter()
        {
            // ReqParameter
            {
                // ApplicationRegistration, IconType and Icon map to members of the same names,
                // giving a string[3,2] array.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon
                        {"AppReqExtGetIcon.ApplicationRegistration",     "ReqGetIcon.ApplicationRegistration"},
                        {"AppReqExtGetIcon.IconType",                    "ReqGetIcon.IconType"},
                        {"AppReqExtGetIcon.Icon",                        "ReqGetIcon.Icon"},
                    };
                ReqParameterTable = work;
            }
        }

        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            // Make the SDK IF for the request.
            ReqGetIcon sdkreq_out = new ReqGetIcon();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            // Returned only after CopyTo has finished with it.
            return sdkreq_out;
        }               
    }
}
