/*
 * Converts an application-built icon delete request into the SDK request object using the shared
 * CopyValue helper and a table of member paths. Four rows each pair a member of
 * AppReqExtDeleteIcon with the same-named member of ReqDeleteIcon: ApplicationRegistration,
 * IconType, Icon and ApplicationGroupingSetting.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// アイコン削除要求のデータ変換クラス
    /// </summary>
    class DeleteIconParameter
    {
        #region member

        /// <summary>
        /// アイコン削除要求のSDKクラスのメンバに対応する
        /// requestSDKクラスのメンバの対応表
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
        {
            { "AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration" },
            { "AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType" },
            { "AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon" },
            { "AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting" },
        };
        #endregion

        #region method

        /// <summary>
        /// アイコン削除要求クラスのデータ変換メソッド
        /// </summary>
        /// <param name="input">アプリケーションが作成する変数</param>
        /// <returns>変換を行ったSDK Frameworkの構造体</returns>
        public ReqDeleteIcon ToReqSdkIF(AppReqExtDeleteIcon input)
        {
            //返却用変数
            var returnValue = new ReqDeleteIcon();

            // For example, the IconType row names input's IconType as the source and the new
            // ReqDeleteIcon's IconType as the target for CopyTo.
            new CopyValue().CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
