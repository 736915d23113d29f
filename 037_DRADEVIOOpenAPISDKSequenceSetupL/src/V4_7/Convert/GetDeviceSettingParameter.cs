/*
 * Turns an application-side device setting request into the SDK request object. The one-row table
 * maps only SettingType, from the application-side path (column 0) to the SDK path (column 1).
 * ToReqSdkIF passes that table, the input and a new request to CopyValue.CopyTo. The declared [1,
 * 2] size must match the initializer's row count or compilation fails.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// 本体設定情報取得要求
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>リクエストパラメータ項目</summary>
        private string[,] ReqParameterTable = new string[1, 2]
         {
                 {
                    "AppReqExtGetDeviceSetting.SettingType", //[0:AppRextパラメータ名]
                    "ReqGetDeviceSetting.SettingType"//[1:SDKパラメータ名]
                 
                 }
      };

        /// <summary>
        /// 入力値をリクエスト情報に設定する
        /// </summary>
        /// <param name="input">入力値</param> 
        /// <returns>出力値</returns>
        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            // A new request is built per call; this method does not set its fields itself but
            // leaves them to the copy below.
            ReqGetDeviceSetting Output = new ReqGetDeviceSetting();

            // APプログラムからSDKパラメータへの値のコピー
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, Output);
            // Returns the request filled by CopyTo; a field with no row in the table gets nothing
            // from this method.
            return Output;
        }
    }
}
