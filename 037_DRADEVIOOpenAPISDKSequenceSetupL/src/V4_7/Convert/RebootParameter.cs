using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Class for converting of Reboot version 4.7.0
    /// </summary>
    class RebootParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public RebootParameter()
        {
            {

                // Left paths start with the input type name AppReqExtReboot and right paths with
                // the output type name ReqReboot. Renaming either type means editing these strings
                // too.
                string[,] ParameterTable =
                {
                    {"AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion"},
                    {"AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo"},
                    {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"},
                };

                ReqParameterTable = ParameterTable;
            }
        }
        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public ReqReboot ToReqSdkIF(AppReqExtReboot input)
        {
            var output = new ReqReboot();
            var convertManager = new CopyValue();

            // The table and the false flag are passed the same way in every converter of this
            // kind. Only the table differs between them.
            convertManager.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
