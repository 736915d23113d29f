/*
 * Turns an AppReqExtSetBrowserCertificate parameter set into a ReqSetBrowserCertificate request.
 * The constructor builds the path table once per instance. ToReqSdkIF creates an empty request,
 * gives it with the table and input to CopyValue.CopyTo, and returns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtSetBrowserCertificateNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetBrowserCertificateParameter
    {

        private string[,] ReqParameterTable;

        public SetBrowserCertificateParameter()
        {
          // Four rows, each mapping an input member to the output member of the same name,
          // including Password and theSignedForm. The paths are plain strings the compiler does
          // not check, so renaming a member on either type means editing its string here too.
          ReqParameterTable = new string[,]{
            {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
            {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
            {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
            {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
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
        public ReqSetBrowserCertificate ToReqSdkIF(AppReqExtSetBrowserCertificate input)
        {
            // Reqパラメータの作成
            ReqSetBrowserCertificate output = new ReqSetBrowserCertificate();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
