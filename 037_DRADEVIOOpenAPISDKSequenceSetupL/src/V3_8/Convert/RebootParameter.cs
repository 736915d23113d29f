/*
 * Converts a MessageSetup 3.8 reboot request into ReqReboot by passing a three-row path table to
 * CopyValue.CopyTo. The table maps FunctionVersion, OperatorInfo and ApplicationRegistration to
 * the members of the same name, and each call builds a new output and a new CopyValue.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class RebootParameter
    {
        /// <summary>
        /// パラメータ定義テーブル設定用
        /// </summary>
        string[,] ReqParameterTable;

        public RebootParameter()
        {
            this.ReqParameterTable = new string[,] {
                { "AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion" },
                { "AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo" },
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };
        }
        
        /**
         * MessageSetup(OpenApi)のデータをSDK_IF(OpenApi)のデータへ変換
         */
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            //戻り値準備
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot o = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();

            // Nothing from CopyTo is checked here; the output object is returned as CopyTo left
            // it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, o);

            return o;
        }

    }
}
