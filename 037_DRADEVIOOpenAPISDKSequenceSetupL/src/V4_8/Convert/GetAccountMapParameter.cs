/*
 * Converts a MessageSetup 4.8 AppReqExtGetAccountMap request into a SequenceSetup
 * ReqGetAccountMap. ToReqSdkIF copies two same-named members into a new target through
 * CopyValue.CopyTo and returns it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class GetAccountMapParameter
    {
        /// <summary>
        /// 置換後の値でReqSdkについての、置換後のバリューを宣言します。
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
            //搭載アプリケーション（ユーザ認証設定登録情報）
            {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
            //特殊ユーザ種別
            {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"},
        };

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換先</returns>
        public ReqGetAccountMap ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap input)
        {
            // The target is created empty on each call.
            ReqGetAccountMap output = new ReqGetAccountMap();
            CopyValue copyval = new CopyValue();

            copyval.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
