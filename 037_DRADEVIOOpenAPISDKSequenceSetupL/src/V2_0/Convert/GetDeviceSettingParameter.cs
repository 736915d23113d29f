/*
 * Turns an AppReqExtGetDeviceSetting message into a ReqGetDeviceSetting request whose SettingType
 * comes from the input's SettingType, using the one-row table passed to CopyValue.CopyTo.
 * ToReqSdkIF creates a fresh output on each call and returns it after the single copy step.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class GetDeviceSettingParameter
    {
        //コンストラクタ
        public GetDeviceSettingParameter()
        {
            //パラメータテーブル
            string[,] cnvParameterTable = {
                {"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}
             };
            //プロパティへ格納
            ReqParameterTable = cnvParameterTable;
        }
        /// <summary>
        /// Set once in the constructor and never reassigned here, so one instance can serve several
        /// conversions.
        /// </summary>
        private string[,] ReqParameterTable;

        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            //コピー元の値が存在しないプロパティは、
            //コピー先も存在しなくてもよい。
            //すでにコピー先がインスタンス化されている場合は、
            //コピーを行わない。
            ReqGetDeviceSetting Output = new ReqGetDeviceSetting();

            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo( false, ReqParameterTable, input, Output);

            return Output;
        }
    }
}
