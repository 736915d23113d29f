/*
 * Converts a MessageSetup 4.9 AppReqExtDeleteApplication request into a SequenceSetup
 * ReqDeleteApplication. ToReqSdkIF copies the ApplicationRegistration member into a new target
 * through CopyValue.CopyTo and returns it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using ReqDeleteApplicationNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// 置換後の値でReqSdkについての、置換後のバリューを宣言します。
        /// </summary>
        string[,] ReqParameterTable = new string[,]{
            //搭載アプリケーション（登録情報）
            {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
        };

        /// <summary>
        /// MessageSetup側からSequenceSetup側へ変換する
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換先</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            // A new, empty target is made for each call.
            ReqDeleteApplicationNS.ReqDeleteApplication output = new ReqDeleteApplicationNS.ReqDeleteApplication();
            CopyValue copyval = new CopyValue();

            // The input goes to CopyTo without a null check here.
            copyval.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
