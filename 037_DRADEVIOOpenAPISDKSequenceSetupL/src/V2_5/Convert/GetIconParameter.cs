/*
 * Builds an SDK ReqGetIcon from an AppReqExtGetIcon request. The constructor lays out three member
 * pairs in a path table. ToReqSdkIF creates a ReqGetIcon, gives it together with the input and the
 * table to CopyValue.CopyTo, and returns it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon
    //
    internal class GetIconParameter
    {
        /// <summary>
        /// Each row pairs an input member path with an output member path that has the same member
        /// name.
        /// </summary>
        string[,] ReqParameterTable;

        public GetIconParameter()
        {
            // ReqParameter
            {
                // Three rows, so string[3,2]: ApplicationRegistration, IconType and Icon, in that
                // order.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon
                        {"AppReqExtGetIcon.ApplicationRegistration",     "ReqGetIcon.ApplicationRegistration"},
                        {"AppReqExtGetIcon.IconType",                    "ReqGetIcon.IconType"},
                        {"AppReqExtGetIcon.Icon",                        "ReqGetIcon.Icon"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// A new ReqGetIcon and a new CopyValue are made on every call.
        /// </summary>
        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            // Make the SDK IF for the request.
            ReqGetIcon sdkreq_out = new ReqGetIcon();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
