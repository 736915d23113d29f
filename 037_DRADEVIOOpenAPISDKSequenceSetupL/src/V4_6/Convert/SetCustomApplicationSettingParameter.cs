/*
 * Turns an application-side custom application screen setting request into the SDK request object.
 * The three-row table maps the app button, kind and application grouping setting, with the
 * application-side path in column 0 and the SDK path in column 1. ToReqSdkIF gives the table, the
 * input and a new request to CopyValue.CopyTo and returns the result. The declared [3, 2] size
 * must match the initializer's three rows to compile, so adding a field means adding a row and
 * raising the first dimension.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// カスタムアプリ画面設定要求
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[3, 2]
         {
                 {
                    "AppReqExtSetCustomApplicationSetting.AppButton", //[0:AppRextパラメータ名]
                    "ReqSetCustomApplicationSetting.AppButton"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetCustomApplicationSetting.Kind", //[0:AppRextパラメータ名]
                    "ReqSetCustomApplicationSetting.Kind"//[1:SDKパラメータ名]
                 
                 },
                 {
                    "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", //[0:AppRextパラメータ名]
                    "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            // A fresh request on each call keeps results from separate calls apart. This method
            // fills it only through the table-driven copy below.
            ReqSetCustomApplicationSetting Output = new ReqSetCustomApplicationSetting();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request as filled by CopyTo; this method sets nothing for a field
            // missing from the table.
            return Output;
        }
    }
}
