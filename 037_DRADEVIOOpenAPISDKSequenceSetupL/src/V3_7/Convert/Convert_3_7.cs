/*
 * Converters from the version 3.7 browser certificate extension requests to SDK request objects.
 * Each class fills a one-row mapping table in its constructor. ToReqSdkIF hands that table, the
 * input and a freshly created Req object to CopyValue.CopyTo, then returns that object. The table
 * is the only state and is not reassigned after construction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        string[,] ReqParameterTable;//リクエストボディ変換テーブル

        public DeleteBrowserCertificateParameter()
        {
            // The single row links AppReqExtDeleteBrowserCertificate.CertificateID to
            // ReqDeleteBrowserCertificate.CertificateID, so CertificateID is the only member named
            // to CopyTo.
            ReqParameterTable = new[,]{
				//ReqSDK.変数名
				//,ReqSDK.変数名
				{"AppReqExtDeleteBrowserCertificate.CertificateID","ReqDeleteBrowserCertificate.CertificateID"},
            };
        }

        public SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate input)
        {
            SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate reqSdkData = new SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, reqSdkData);

            return reqSdkData;
        }
    }
}
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class GetBrowserCertificateListParameter
    {
        string[,] ReqParameterTable;//リクエストボディ変換テーブル

        public GetBrowserCertificateListParameter()
        {
            // Links AppReqExtGetBrowserCertificateList.CertificateType to the same-named member of
            // ReqGetBrowserCertificateList. To pass another member, add a row with the source path
            // first and the target path second.
            ReqParameterTable = new[,]{
				//ReqSDK.変数名
				//,ReqSDK.変数名
				{"AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType"},
            };
        }

        public SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList input)
        {
            SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList reqSdkData = new SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList();
            CopyValue copyValue = new CopyValue();
            // Same call shape as the other converters: the first argument is false, and any value
            // returned by CopyTo is ignored.
            copyValue.CopyTo(false, ReqParameterTable, input, reqSdkData);

            return reqSdkData;
        }
    }
}
