/*
 * Converts a 4.5 upper-layer AppReqExtReboot request into ReqReboot. The constructor fills a
 * three-row table pairing FunctionVersion, OperatorInfo and ApplicationRegistration by name on
 * both types. ToReqSdkIF passes that table, the input and a fresh ReqReboot to CopyValue.CopyTo,
 * then returns the fresh object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// The compiler does not check the table strings, so renaming a member on either request type
    /// means editing the matching row by hand.
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RebootParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtReboot.FunctionVersion", 
                 "ReqReboot.FunctionVersion"},
                {"AppReqExtReboot.OperatorInfo", 
                 "ReqReboot.OperatorInfo"},
                {"AppReqExtReboot.ApplicationRegistration", 
                 "ReqReboot.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqRebootNS.ReqReboot ToReqSdkIF(AppReqExtReboot input)
        {
            CopyValue copy = new CopyValue();
            Define.ReqRebootNS.ReqReboot rtn = new Define.ReqRebootNS.ReqReboot();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }       
    }
}
