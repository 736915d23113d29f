/*
 * Converts an AppReqExtGetBrowserCertificateList message into the library's
 * ReqGetBrowserCertificateList request. The constructor builds a one-row name table. ToReqSdkIF
 * hands that table, the input and a fresh request to CopyValue.CopyTo, so it depends on the table
 * the constructor has already built.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetBrowserCertificateListNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;

    /// <summary>
    /// インタフェース仕様引数をリクエストデータ(メッセージ)引数に変換する変換処理
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// リクエスト項目関連定義テーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// GetBrowserCertificateListParameterクラスのコンスタラクタ
        /// </summary>
        public GetBrowserCertificateListParameter()
        {
            // Each row pairs a dotted member name on the message side with the matching name on
            // the request side; only CertificateType is listed here.
            this.ReqParameterTable = new string[,] {
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}
            };
        }

        /// <summary>
        /// Web参照用証明書一覧取得リクエスト変換処理
        /// </summary>
        /// <param name="input">Web参照用証明書一覧取得リクエスト</param>
        /// <returns>SDKライブラリで使用するWeb参照用証明書一覧取得リクエスト</returns>
        public ReqGetBrowserCertificateList ToReqSdkIF(AppReqExtGetBrowserCertificateList input)
        {
            // A new request is created on each call, so two conversions never share a result
            // object.
            ReqGetBrowserCertificateList ret = new ReqGetBrowserCertificateList();
            CopyValue cpyVal = new CopyValue();
            // The input is passed before the new request, matching the table's column order of
            // message-side name first and request-side name second.
            cpyVal.CopyTo(false, this.ReqParameterTable, input, ret);
            return ret;

        }
    }
}
