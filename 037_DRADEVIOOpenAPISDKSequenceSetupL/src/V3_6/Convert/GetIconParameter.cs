/*
 * Builds a version 3.6 get-icon SDK request from the application's extended request. It passes
 * CopyValue.CopyTo a table of three path pairs: application registration, icon type and icon.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class GetIconParameter
    {
        private string[,] ReqParameterTable;

        public GetIconParameter()
        {
            string[,] ReqParameterTable = { 
            { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
            { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
            { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" }
            };
            this.ReqParameterTable = ReqParameterTable;
        }


        /// <summary>
        /// Each call returns a fresh request object, while the path table is built once in the
        /// constructor and reused by every call.
        /// </summary>
        public ReqGetIcon ToReqSdkIF(MessageSetup3_6Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            ReqGetIcon output = new ReqGetIcon();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }

    }
}
