/*
 * Converts an AppReqExtGetBrowserApplicationCertificate request from the V4_9 message library into
 * a new ReqGetBrowserApplicationCertificate. It hands a one-row name table, the input and a fresh
 * output to CopyValue.CopyTo. Unlike the sibling converters, this class must be instantiated and
 * keeps its table as an instance field.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Row 0 pairs the input path in column 0 with the output path in column 1.
        /// </summary>
        string[,] ReqParameterTable = {	
                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", 
                "ReqGetBrowserApplicationCertificate.ApplicationRegistration"} 
        ,	
          };
        /// <summary>
        /// ReqSdkIF変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ReqGetBrowserApplicationCertificate ToReqSdkIF(AppReqExtGetBrowserApplicationCertificate input)
        {
            ReqGetBrowserApplicationCertificate output = new ReqGetBrowserApplicationCertificate();
            bool hideChanged = false;
            new CopyValue().CopyTo(hideChanged, ReqParameterTable, input, output);

            return output;
        }
    }
}
