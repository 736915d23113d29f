/*
 * Converts an application-built account-map setting request into the SDK request object by handing
 * a fixed table of member paths to the shared CopyValue helper. Each row of ReqParameterTable
 * pairs a source path on AppReqExtSetAccountMap with the matching destination path on
 * ReqSetAccountMap, and the table covers three members: ApplicationRegistration, SpecialUserType
 * and AccountMap.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// アカウント振替情報設定要求のデータ変換クラス
    /// </summary>
    class SetAccountMapParameter
    {
        #region member

        /// <summary>
        /// アカウント振替情報設定要求のSDKクラスのメンバに対応する
        /// requestSDKクラスのメンバの対応表
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
            { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
            { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" },
        };
        #endregion

        #region method

        /// <summary>
        /// アカウント振替情報設定要求クラスのデータ変換メソッド
        /// </summary>
        /// <param name="input">アプリケーションが作成する変数</param>
        /// <returns>変換を行ったSDK Frameworkの構造体</returns>
        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            //返却用変数
            var returnValue = new ReqSetAccountMap();

            // CopyTo gets the table, the caller's object and the fresh ReqSetAccountMap as its
            // target, so the members this conversion names are exactly the rows of
            // ReqParameterTable.
            new CopyValue().CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
