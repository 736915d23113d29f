/*
 * Converts a 4.0 application-side GetIcon request into the SDK ReqGetIcon. A new ReqGetIcon, the
 * input and a name-pair table go to CopyValue.CopyTo, and the filled object is returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetIconParameter
    {
        /// <summary>
        /// Rows ApplicationRegistration, IconType and Icon each pair a source member name in column
        /// 0 with its destination name in column 1, using identical member names on both sides.
        /// </summary>
        string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetIconParameter()
        {
            this.ReqParameterTable = new string[,] 
            {
		        {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
		        {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
		        {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
            };
        }
        /// <summary>
        /// AppReqExtGetIconを変換
        /// </summary>
        /// <param name="input">AppReqExtGetIcon情報</param>
        /// <returns>ReqGetIcon情報</returns>
        public Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(MessageSetup4_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            Define.ReqGetIconNS.ReqGetIcon outPut = new Define.ReqGetIconNS.ReqGetIcon();

            // CopyValuesクラスのインスタンス化
            CopyValue copyValue = new CopyValue();

            // パラメータ値のコピーとパラメータ存在チェック（バッチ処理）
            copyValue.CopyTo(false, this.ReqParameterTable, input, outPut);

            // パラメータ変換
            return outPut;
        }
    }
}
