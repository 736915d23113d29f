/*
 * Converts a 4.0 application-side Confirm request into the SDK ReqConfirm by passing a fixed table
 * of name pairs, the input and a new ReqConfirm to CopyValue.CopyTo, then returning that object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// Three rows, Session, ApplicationRegistration and Item, each pair a source member name
        /// with the destination member of the same name; the table is built once per converter
        /// instance.
        /// </summary>
        string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
            this.ReqParameterTable = new string[,] 
            {
		        {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
		        {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
		        {"AppReqExtConfirm.Item", "ReqConfirm.Item"},
            };
        }
        /// <summary>
        /// AppReqExtConfirmを変換
        /// </summary>
        /// <param name="input">AppReqExtConfirm情報</param>
        /// <returns>ReqConfirm情報</returns>
        public Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageSetup4_0Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            // Created per call, so each caller gets its own result.
            Define.ReqConfirmNS.ReqConfirm outPut = new Define.ReqConfirmNS.ReqConfirm();

            // CopyValuesクラスのインスタンス化
            CopyValue copyValue = new CopyValue();

            // パラメータ値のコピーとパラメータ存在チェック（バッチ処理）
            copyValue.CopyTo(false, this.ReqParameterTable, input, outPut);

            // パラメータ変換
            return outPut;
        }
    }
}
