/*
 * Builds ReqGetAccountMapConfiguration from the 3.7 extended request of the same name.
 * ApplicationRegistration is the only row in its path table, and CopyValue.CopyTo is called once
 * per conversion with a fresh request.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetAccountMapConfigurationParameter
    {
        string[,] ReqParameterTable;

        public GetAccountMapConfigurationParameter()
        {
            // Each path starts with a type name, AppReqExt for the input and Req for the output,
            // followed by the member name.
            ReqParameterTable = new string[,] {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration"}
            };
        }

        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            ReqGetAccountMapConfiguration ReqData = new ReqGetAccountMapConfiguration();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
