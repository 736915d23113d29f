/*
 * Converts a 4.0 application-side SetAccountMap request into the SDK ReqSetAccountMap by giving
 * CopyValue.CopyTo a name-pair table, the input and a new ReqSetAccountMap, then returning it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// Rows ApplicationRegistration, SpecialUserType and AccountMap put the source name in
        /// column 0 and the destination name in column 1; the AccountMap row names the map as one
        /// member rather than listing its inner fields.
        /// </summary>
        string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetAccountMapParameter()
        {
            this.ReqParameterTable = new string[,] 
            {
		        {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
		        {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
		        {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"},
            };
        }
        /// <summary>
        /// AppReqExtSetAccountMapを変換
        /// </summary>
        /// <param name="input">AppReqExtSetAccountMap情報</param>
        /// <returns>ReqSetAccountMap情報</returns>
        public Define.ReqSetAccountMapNS.ReqSetAccountMap ToReqSdkIF(MessageSetup4_0Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {
            // A fresh output is made per call, and the input object is not stored by this class.
            Define.ReqSetAccountMapNS.ReqSetAccountMap outPut = new Define.ReqSetAccountMapNS.ReqSetAccountMap();

            // CopyValuesクラスのインスタンス化
            CopyValue copyValue = new CopyValue();

            // パラメータ値のコピーとパラメータ存在チェック（バッチ処理）
            copyValue.CopyTo(false, this.ReqParameterTable, input, outPut);

            // パラメータ変換
            return outPut;
        }
    }
}
