/*
 * Converts an AppReqExtGetApplicationDetails message from the MessageSetup3_7Library definitions
 * into a ReqGetApplicationDetails request. ApplicationRegistration is mapped through a one-row
 * table handed to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetApplicationDetailsParameter
    {
        //コンストラクタ
        public GetApplicationDetailsParameter()
        {
            //パラメータテーブル
            string[,] cnvParameterTable = {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
             };
            //プロパティへ格納
            ReqParameterTable = cnvParameterTable;
        }
        private string[,] ReqParameterTable;

        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            // A new request is made on every call, so the caller owns the returned object.
            ReqGetApplicationDetails Output = new ReqGetApplicationDetails();

            CopyValue copyVal = new CopyValue();
            // Only the false argument and the table steer this copy; no flag properties are set on
            // copyVal beforehand.
            copyVal.CopyTo( false, ReqParameterTable, input, Output);

            return Output;
        }
    }
}
