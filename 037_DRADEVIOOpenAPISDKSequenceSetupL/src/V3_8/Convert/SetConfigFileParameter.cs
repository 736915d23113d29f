/*
 * Converts an AppReqExtSetConfigFile from MessageSetup3_8Library into the library's own
 * ReqSetConfigFile by handing a table of member paths to CopyValue.CopyTo. The table names the
 * members that move, so a member added to both types reaches CopyTo only through a new row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly.
    /// </summary>
    class SetConfigFileParameter
    {
        #region フィールド
        /// <summary>
        /// パラメータ配列
        /// </summary>
        private string[,] ReqParameterTable =
        {
          {"AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion"},
          {"AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo"},
          {"AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName"},
          {"AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm"},
        };
        #endregion

        #region コンストラクタ
        public SetConfigFileParameter()
        {

        }
        #endregion

        #region メソッド
        /// <summary>
        /// AppReqExtSetConfigFile→ReqSetConfigFile変換
        /// </summary>
        /// <param name="input">AppReqExtSetConfigFile</param>
        /// <returns>ReqSetConfigFile</returns>
        public ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            // A fresh result object per call, so successive conversions share no output state.
            ReqSetConfigFile returnValue = new ReqSetConfigFile();

            CopyValue util = new CopyValue();
            // Each row pairs a source path on the input with a destination path on the result; the
            // FileName row, for example, maps AppReqExtSetConfigFile.FileName to
            // ReqSetConfigFile.FileName.
            util.CopyTo(false, ReqParameterTable, input, returnValue);

            return returnValue;
        }
        #endregion
    }
}
