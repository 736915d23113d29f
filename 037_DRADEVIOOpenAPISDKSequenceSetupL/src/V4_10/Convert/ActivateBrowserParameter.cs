/*
 * Converts the 4.10 application-side activate-browser request into the SDK's internal
 * ReqActivateBrowser through a static method. The private constructor stops other classes from
 * creating instances, so the name table lives inside the method rather than in a field.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtActivateBrowserNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// ActivateBrowserParameterデータ変換クラス
    /// </summary>
    class ActivateBrowserParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ActivateBrowserParameter() { }

        /// <summary>
        /// アプリケーション側からのリクエスト電文⇒SDKからのリクエスト内部情報
        /// </summary>
        /// <param name="input">アプリケーション側からのリクエスト電文</param>
        /// <returns>SDKからのリクエスト内部情報</returns>
        public static ReqActivateBrowser ToReqSdkIF(AppReqExtActivateBrowser input)
        {
            // Rebuilt on every call. The two rows pair AppReqExtActivateBrowser-prefixed names
            // with ReqActivateBrowser-prefixed names for CopyValue.CopyTo.
            ReqActivateBrowser retObj;
            // 対応表
            string[,] ReqParameterTable = {
                    {"AppReqExtActivateBrowser.WebBrowserFunctionSetting", "ReqActivateBrowser.WebBrowserFunctionSetting"},
                    {"AppReqExtActivateBrowser.LicenceCode", "ReqActivateBrowser.LicenceCode"}
            };

            // A new result is created per call and returned after CopyTo fills it.
            retObj = new ReqActivateBrowser();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, retObj);
            return retObj;
        }
    }
}
