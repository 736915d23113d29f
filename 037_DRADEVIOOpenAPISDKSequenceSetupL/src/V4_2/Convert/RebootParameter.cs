/*
 * Converts an application-message reboot request into the sequence-setup reboot request. CopyValue
 * fills a new request from a table that maps FunctionVersion, OperatorInfo and
 * ApplicationRegistration onto members of the same name.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class RebootParameter
    {
        /// <summary>
        /// ValueTableパラメータ
        /// </summary>
        private string[,] ReqParameterTable = {
                 {"AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion"}, 
                 {"AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo"},
                 {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}};

        /// <summary>
        /// リブートパラメータを取得します。
        /// </summary>
        /// <param name="input">アプリケーションメッセージのリブート要求パラメータ</param>
        /// <returns>シーケンスの設定ライブラリのリブート要求パラメータ</returns>
        public ReqSdk.Define.ReqRebootNS.ReqReboot ToReqSdkIF(AppReq.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            ReqSdk.Define.ReqRebootNS.ReqReboot output;

            // Each call builds its own output, so the caller holds the only reference to the
            // returned request.
            output = new ReqSdk.Define.ReqRebootNS.ReqReboot();
            CopyValue cp = new CopyValue();
            // The rows are independent of each other. Carrying another reboot member across means
            // adding one path pair to the table.
            cp.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
