/*
 * Converts an AppReqExtGetAccountMapConfiguration message into a ReqGetAccountMapConfiguration
 * request, copying only ApplicationRegistration as named in a single-row table. Each ToReqSdkIF
 * call creates a new CopyValue and a new output object, so repeated calls share no state beyond
 * the table itself.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class GetAccountMapConfigurationParameter
    {
        //コンストラクタ
        public GetAccountMapConfigurationParameter()
        {
            //パラメータテーブル
            string[,] cnvParameterTable = {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccountMapConfiguration.ApplicationRegistration"}
             };
            //プロパティへ格納
            ReqParameterTable = cnvParameterTable;
        }
        /// <summary>
        /// Each row holds a source path and then a destination path, each prefixed with its message
        /// type name.
        /// </summary>
        private string[,] ReqParameterTable;

        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            //コピー元の値が存在しないプロパティは、
            //コピー先も存在しなくてもよい。
            //すでにコピー先がインスタンス化されている場合は、
            //コピーを行わない。
            ReqGetAccountMapConfiguration Output = new ReqGetAccountMapConfiguration();

            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo( false, ReqParameterTable, input, Output);

            return Output;
        }
    }
}
