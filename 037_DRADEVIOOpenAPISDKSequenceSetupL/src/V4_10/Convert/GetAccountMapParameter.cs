/*
 * Builds ReqGetAccountMap from a 4.10 extended get-account-map request. ApplicationRegistration
 * and SpecialUserType are paired by path in the constructor's table. Each ToReqSdkIF call hands
 * that table, the input and a new request to CopyValue.CopyTo, then returns the request.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class GetAccountMapParameter
    {
        string[,] ReqParameterTable;

        public GetAccountMapParameter()
        {
            // Two rows, each with the source path first and the destination path second.
            ReqParameterTable = new string[,] {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };
        }

        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            ReqGetAccountMap ReqData = new ReqGetAccountMap();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
