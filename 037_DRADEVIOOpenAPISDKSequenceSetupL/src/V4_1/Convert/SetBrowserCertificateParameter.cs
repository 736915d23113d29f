/*
 * Converts a 4.1 message-side SetBrowserCertificate request into the SequenceSetup request type.
 * The constructor builds a four-row table of paired member paths. ToReqSdkIF passes that table,
 * the input and a new output object to CopyValue.CopyTo, then returns the output object.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Built once per instance and only read afterwards, so repeated ToReqSdkIF calls on one
        /// instance all use the same mapping.
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 要求電文パラメータ格納テーブルを初期化
        /// </summary>
        public SetBrowserCertificateParameter()
        {
            // The rows map CertificateType, Password, FileName and theSignedForm. Column 0 is the
            // source path on AppReqExtSetBrowserCertificate and column 1 the destination on
            // ReqSetBrowserCertificate.
            ReqParameterTable = new string[,] 
                { 
                        {"AppReqExtSetBrowserCertificate.CertificateType"      , "ReqSetBrowserCertificate.CertificateType"         } 
                       ,{"AppReqExtSetBrowserCertificate.Password"             , "ReqSetBrowserCertificate.Password"                } 
                       ,{"AppReqExtSetBrowserCertificate.FileName"             , "ReqSetBrowserCertificate.FileName"                } 
                       ,{"AppReqExtSetBrowserCertificate.theSignedForm"        , "ReqSetBrowserCertificate.theSignedForm"           }
                 };
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            // Only the table controls which members reach the output. To carry another member
            // across, add a row to the constructor's table.
            bool isCopied = copyValue.CopyTo(false, this.ReqParameterTable, input, outReqSdkIf);
            return outReqSdkIf;
        }
    }
}
