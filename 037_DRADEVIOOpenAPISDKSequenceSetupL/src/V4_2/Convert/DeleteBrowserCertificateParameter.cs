/*
 * Turns an AppReqExtDeleteBrowserCertificate parameter set into a ReqDeleteBrowserCertificate
 * request. The constructor builds a one-row table that pairs the input CertificateID path with the
 * output CertificateID path. ToReqSdkIF passes that table, the input and a new empty request to
 * CopyValue.CopyTo, then returns the request.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtDeleteBrowserCertificateNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class DeleteBrowserCertificateParameter
    {

        private string[,] ReqParameterTable;

        public DeleteBrowserCertificateParameter()
        {
          // With a single row, CertificateID is the only member named in the table handed to
          // CopyTo. Any further member needs its own {input path, output path} row.
          ReqParameterTable = new string[,]{
            {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" }
          };
        }

        /// <summary>
        /// メッセージセットアップと通信処理のデータ変換を行う
        /// </summary>
        ///
        /// <remarks>
        /// メッセージセットアップライブラリ向けにセットされたアプリのパラメータを、通信処理向けに変換する。<br></br>
        /// </remarks>
        ///
        /// <param name = "input"> メッセージセットアップにセットされたパラメータ情報。</param>
        /// <return> 変換された通信処理へ引き渡すパラメータ。</return>
        ///
        public ReqDeleteBrowserCertificate ToReqSdkIF(AppReqExtDeleteBrowserCertificate input)
        {
            // Reqパラメータの作成
            ReqDeleteBrowserCertificate output = new ReqDeleteBrowserCertificate();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
