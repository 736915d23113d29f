/*
 * Converts a 4.12 upper-layer AppReqExtSetConfigFile request into the library's ReqSetConfigFile.
 * The constructor builds a four-row table whose rows pair FunctionVersion, OperatorInfo, FileName
 * and theSignedForm on both types. ToReqSdkIF hands that table to a new CopyValue together with
 * the input and a fresh result, then returns that result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// Member names in the table are plain strings, so theSignedForm must match the members on both
    /// types exactly, letter case included; the compiler does not check these strings when a member
    /// is renamed.
    /// </summary>
    class SetConfigFileParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetConfigFileParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtSetConfigFile.FunctionVersion",
                 "ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo",
                 "ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName",
                 "ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm",
                 "ReqSetConfigFile.theSignedForm"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqSetConfigFileNS.ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            CopyValue copy = new CopyValue();
            Define.ReqSetConfigFileNS.ReqSetConfigFile rtn = new Define.ReqSetConfigFileNS.ReqSetConfigFile();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }
    }
}
