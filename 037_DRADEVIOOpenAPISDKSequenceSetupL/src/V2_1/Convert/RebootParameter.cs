/*
 * Turns an application-side reboot request message into the SDK's internal ReqReboot. The
 * constructor builds a three-row name table, and ToReqSdkIF passes that table, the input and a new
 * ReqReboot to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// RebootParameterデータ変換クラス
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// Column 0 holds names under the AppReqExtReboot prefix, and column 1 holds the matching
        /// ReqReboot names, row by row.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RebootParameter()
        {
            ReqParameterTable = new string[3, 2]{
                    {"AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion"},
                    {"AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo"},
                    {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// アプリケーション側からのリクエスト電文⇒SDKからのリクエスト内部情報
        /// </summary>
        /// <param name="input">アプリケーション側からのリクエスト電文</param>
        /// <returns>SDKからのリクエスト内部情報</returns>
        public ReqReboot ToReqSdkIF(AppReqExtReboot input)
        {
            ReqReboot retObj;

            // The result starts as a new ReqReboot on every call, so no output object is shared
            // between conversions.
            retObj = new ReqReboot();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, retObj);
            return retObj;
        }
    }
}
