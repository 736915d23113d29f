/*
 * Produces a new ReqGetAccountMapConfiguration for an AppReqExtGetAccountMapConfiguration request
 * from MessageSetup4_8 by handing CopyValue.CopyTo a one-row table of member-path pairs, the input
 * and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// The single row pairs "AppReqExtGetAccountMapConfiguration.ApplicationRegistration" in
        /// column 0 with "ReqGetAccountMapConfiguration.ApplicationRegistration" in column 1, so
        /// ApplicationRegistration is the only member named.
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.8Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration
            string[,] ReqTmp = {{"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccountMapConfiguration.ApplicationRegistration"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            ReqGetAccountMapConfiguration output = new ReqGetAccountMapConfiguration();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // The table is built once per instance and reused, while each call gets a new output.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
