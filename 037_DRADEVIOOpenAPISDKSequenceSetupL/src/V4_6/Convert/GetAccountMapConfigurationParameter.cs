using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Class for converting of GetAccountMapConfiguration version 4.6.0
    /// </summary>
    class GetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            {

                // Only ApplicationRegistration is mapped. No other member of
                // AppReqExtGetAccountMapConfiguration is named in this table.
                string[,] ParameterTable =
                {
                    {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration"},
                };

                ReqParameterTable = ParameterTable;
            }
        }
        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            // CheckData creates a new GetAccountMapConfigurationParameter for each conversion, so
            // from there this table is built once per call.
            var output = new ReqGetAccountMapConfiguration();
            var convertManager = new CopyValue();

            convertManager.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
