/*
 * Converts an application-message remote-browser-setup request into the sequence-setup request by
 * copying its WebBrowserSetting member with CopyValue. The private constructor blocks outside
 * instances, so the class is used only through its static method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// インスタンス化を禁止します。
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        { 
        }

        /// <summary>
        /// リモートブラウザー設定登録パラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのリモートブラウザー設定登録要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのリモートブラウザー設定登録要求パラメータ</returns>
        public static ReqSdk.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup ToReqSdkIF
            (AppReq.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup input)
        {
            // The one-row path table is a local rebuilt on each call rather than a field, since
            // the static method has no instance to own it.
            string[,] ReqParameterTable =  {
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"}};

            ReqSdk.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup output;

            output = new ReqSdk.Define.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup();
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }

        
    }
}
