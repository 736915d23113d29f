/*
 * Maps a version 4.11 get-account-map-configuration request onto the sequence layer's request
 * type, with CopyValue taking its single ApplicationRegistration pair from the table.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Two columns wide: column 0 is rooted at the input type's name and column 1 at the output
        /// type's name, one row per member pair.
        /// </summary>
        readonly string[,] ReqParameterTable;

        public GetAccountMapConfigurationParameter()
        {
            string[,] StringArray = {
                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration",   "ReqGetAccountMapConfiguration.ApplicationRegistration"   }
            };
            ReqParameterTable = StringArray;
        }

        public ReqGetAccountMapConfiguration ToReqSdkIF( AppReqExtGetAccountMapConfiguration input )
        {
            // A new request per call, so repeated conversions do not share state.
            ReqGetAccountMapConfiguration reqSdkIF = new ReqGetAccountMapConfiguration();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
