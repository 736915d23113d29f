/*
 * Converts an application-built account-map fetch request into the SDK request object by giving
 * the shared CopyValue helper a table of member paths. Two rows pair ApplicationRegistration and
 * SpecialUserType on AppReqExtGetAccountMap with the same members on ReqGetAccountMap; unlike the
 * account-map setting table, this one has no AccountMap row.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// アカウント振替情報取得要求のデータ変換クラス
    /// </summary>
    class GetAccountMapParameter
    {
        #region member

        /// <summary>
        /// アカウント振替情報取得要求のSDKクラスのメンバに対応する
        /// requestSDKクラスのメンバの対応表
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
            { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" },
        };
        #endregion

        #region method

        /// <summary>
        /// アカウント振替情報取得要求クラスのデータ変換メソッド
        /// </summary>
        /// <param name="input">アプリケーションが作成する変数</param>
        /// <returns>変換を行ったSDK Frameworkの構造体</returns>
        public ReqGetAccountMap ToReqSdkIF(AppReqExtGetAccountMap input)
        {
            //返却用変数
            var returnValue = new ReqGetAccountMap();

            // CopyTo is handed the two-row table, the caller's object and a new ReqGetAccountMap
            // as its target.
            new CopyValue().CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
