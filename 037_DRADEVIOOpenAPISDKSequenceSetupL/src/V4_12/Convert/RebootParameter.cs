/*
 * Converts a reboot request message from the 4.12 message library into ReqReboot. It hands a
 * three-row name table, the input and a new request to CopyValue.CopyTo. The table is filled by
 * the constructor, which always runs before ToReqSdkIF can be called.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageSetup4_12Library = DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// 再起動要求入力データクラス
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// 再起動要求入力データの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 認証エージェントで使用するメッセージクラスから、要求IF情報のデータクラスに登録用
        /// </summary>
        /// <param name="input">認証エージェントで使用するメッセージクラス</param>
        /// <returns>要求IF情報のデータクラス</returns>
        public ReqReboot ToReqSdkIF(MessageSetup4_12Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            // A new request is made per call, so results of separate conversions never overlap.
            ReqReboot retDataToReq = new ReqReboot();
            CopyValue copy = new CopyValue();
            // No return value of CopyTo is used; the request is returned as the call left it.
            copy.CopyTo(false, ReqParameterTable, input, retDataToReq);
            return retDataToReq;
        }

        #region コンストラクタ
        /// <summary>
        /// RebootParameterのコンストラクタ
        /// </summary>
        public RebootParameter()
        {
            // Rows pair FunctionVersion, OperatorInfo and ApplicationRegistration on the input
            // with the same names on ReqReboot; a member without a row here is not named to
            // CopyTo.
            ReqParameterTable =
                new string[,] {
                    {"AppReqExtReboot.FunctionVersion",             "ReqReboot.FunctionVersion"},
                    {"AppReqExtReboot.OperatorInfo",                "ReqReboot.OperatorInfo"},
                    {"AppReqExtReboot.ApplicationRegistration",     "ReqReboot.ApplicationRegistration"},
                };
        }
        #endregion
    }
}
