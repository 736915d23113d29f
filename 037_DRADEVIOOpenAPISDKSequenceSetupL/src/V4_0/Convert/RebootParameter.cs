/*
 * Converts a 4.0 reboot request message into the common SDK reboot request by the same
 * table-driven pattern. The constructor sets a path table, and ToReqSdkIF hands that table, the
 * input and a new output to CopyValue.CopyTo, then returns the output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// DPFP4.0Message⇒CommonI/FSDK Message変換クラス
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// Three rows, each mapping an AppReqExtReboot member path to the ReqReboot path with the
        /// same member name: FunctionVersion, OperatorInfo and ApplicationRegistration.
        /// </summary>
        private String[,] ReqParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RebootParameter()
        {
            // テーブル定義
            String[,] ParameterTable = new String[,] {
                //変換配列
                {"AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion"},
                {"AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo"},
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };
            ReqParameterTable = ParameterTable;
        }
        /// <summary>
        /// DPFP4.0:Message⇒Common:I/F:SDK A:Reqへ変換
        /// </summary>
        /// <param name="input">再起動要求</param>
        /// <returns>再起動要求共通SDKIF</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            // Out
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();

            // コピー変換配列
            CopyValue cpy = new CopyValue();
            // The first argument is passed as false, as in the browser certificate converter.
            cpy.CopyTo(false, ReqParameterTable, input, ret);

            return ret;
        }
    }
}
