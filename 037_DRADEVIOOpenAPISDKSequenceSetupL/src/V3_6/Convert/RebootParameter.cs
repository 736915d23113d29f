/*
 * Converts the 3.6 application-side reboot request into the SDK's internal ReqReboot. The
 * constructor builds a three-row name table, and ToReqSdkIF hands that table, the input and a new
 * ReqReboot to CopyValue.CopyTo. The 3.6 CheckData constructor creates one instance for a single
 * call.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// RebootParameterデータ変換クラス
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// Rows pair AppReqExtReboot-prefixed names (column 0) with ReqReboot-prefixed names
        /// (column 1).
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

            retObj = new ReqReboot();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, retObj);
            return retObj;
        }
    }
}
