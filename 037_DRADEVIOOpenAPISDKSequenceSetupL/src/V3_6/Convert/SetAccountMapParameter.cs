/*
 * Converts a 3.6 extended set-account-map request into ReqSetAccountMap. Three members,
 * ApplicationRegistration, SpecialUserType and AccountMap, are paired by dotted path in a table
 * that the constructor builds. ToReqSdkIF hands that table to CopyValue.CopyTo along with the
 * input and a new request.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class SetAccountMapParameter
    {
        string[,] ReqParameterTable;

        public SetAccountMapParameter()
        {
            ReqParameterTable = new string[,] {
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };
        }

        /// <summary>
        /// The filled request is returned directly after CopyTo.
        /// </summary>
        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            ReqSetAccountMap ReqData = new ReqSetAccountMap();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);


            //終了
            return ReqData;
        }
    }
}
