/*
 * Converts an upper-layer AppReqExtSetRemoteBrowserSetup request into the SDK-side
 * ReqSetRemoteBrowserSetup through the static ToReqSdkIF. The private constructor means no
 * instance is created from outside the class. Each call builds its one-row member-name table
 * afresh and passes it, the input and a new result object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    // 上位層 → SDK I/F層
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public static ReqSetRemoteBrowserSetup ToReqSdkIF(AppReqExtSetRemoteBrowserSetup input)
        {
            // リクエストパラメータの対応表
            string[,] ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", 
                 "ReqSetRemoteBrowserSetup.WebBrowserSetting"},
            };

            // Each call creates its own result object rather than reusing one.
            ReqSetRemoteBrowserSetup rtn = new ReqSetRemoteBrowserSetup();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }
    }
}
