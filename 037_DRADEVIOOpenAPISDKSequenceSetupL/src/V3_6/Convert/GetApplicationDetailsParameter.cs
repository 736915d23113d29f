/*
 * Converts an AppReqExtGetApplicationDetails request from the 3.6 message library into a new
 * ReqGetApplicationDetails, mapping only ApplicationRegistration through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// With a single row, ApplicationRegistration is the only request member named for copying.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
        };

        public GetApplicationDetailsParameter()
        {

        }

        /// <summary>
        /// ApplicationDetails.Top要求情報からReqGetApplicationDetailsへ変換する。
        /// </summary>
        /// <param name="input">ApplicationDetails.Topの要求情報</param>
        /// <returns>ReqGetApplicationDetailsのインスタンス</returns>
        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();

            CopyValue copy = new CopyValue();

            // input is not checked for null here, so a null request is handled by whatever CopyTo
            // does with it. The output is returned as CopyTo left it.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }

    }
}
