/*
 * Converts a 4.12 AppReqExtConfirm request into a new ReqConfirm. Session, ApplicationRegistration
 * and Item are listed as the members CopyValue.CopyTo maps from source to destination.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// ConfirmTweeの要求情報からReqConfirmへの変換
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// 2変数コピーテーブル
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtConfirm.Session","ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item","ReqConfirm.Item"}
        };

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Converterクラス。ConfirmTweeの要求情報からReqConfirmへの変換に使用する。
        /// </summary>
        /// <param name="input">
        /// 【入力】ConfirmTweeの要求情報
        /// </param>
        /// <returns>
        /// 【出力】ReqConfirmのインスタンス
        /// </returns> 
        public ReqConfirm ToReqSdkIF(AppReqExtConfirm input)
        {
            // A fresh output is created per call, so one converter instance can be reused without
            // earlier results leaking in.
            ReqConfirm output = new ReqConfirm();

            CopyValue copy = new CopyValue();

            // The table's left column names members of the input type and the right column names
            // members of the output type, matching the argument order of input then output.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
