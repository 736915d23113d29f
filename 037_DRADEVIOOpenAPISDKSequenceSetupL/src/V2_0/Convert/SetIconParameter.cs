/*
 * Converts an application-side set-icon request message into the SDK's internal ReqSetIcon. It
 * passes a name table, the input and a new empty result to CopyValue.CopyTo. The constructor fills
 * the table, so an instance is ready for ToReqSdkIF as soon as it exists.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// SetIconParameterデータ変換クラス
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// Each row pairs a name under the AppReqExtSetIcon prefix (column 0) with the same member
        /// name under the ReqSetIcon prefix (column 1).
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetIconParameter()
        {
            // Six rows. A member with no row here is never named to CopyTo.
            ReqParameterTable = new string[6, 2]
                {
                    {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                    {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                    {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                    {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                    {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                    {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
                };
        }

        /// <summary>
        /// アプリケーション側からのリクエスト電文⇒SDKからのリクエスト内部情報
        /// </summary>
        /// <param name="input">アプリケーション側からのリクエスト電文</param>
        /// <returns>SDKからのリクエスト内部情報</returns>
        public ReqSetIcon ToReqSdkIF(AppReqExtSetIcon input)
        {
            ReqSetIcon retObj;

            retObj = new ReqSetIcon();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, retObj);
            return retObj;
        }
    }
}
