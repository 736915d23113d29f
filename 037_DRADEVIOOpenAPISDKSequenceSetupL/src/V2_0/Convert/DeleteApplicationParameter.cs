/*
 * Builds a ReqDeleteApplication from the version 2.0 extended delete-application request. It
 * passes a one-row path table, ApplicationRegistration to ApplicationRegistration, to
 * CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class DeleteApplicationParameter
    {
        string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            ReqParameterTable = new string[,] {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// Each call returns a new request object, so a call never alters the result of an earlier
        /// call.
        /// </summary>
        public ReqDeleteApplication ToReqSdkIF(AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication ReqData = new ReqDeleteApplication();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
