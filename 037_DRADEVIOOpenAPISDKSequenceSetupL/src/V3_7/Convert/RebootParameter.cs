using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Each row pairs a key of AppReqExtReboot with the key of ReqReboot that CopyValue.CopyTo is
    /// given for it. A field of either type with no row here is not named to the copy. To carry a
    /// new field across, add a row for it.
    /// </summary>
    class RebootParameter
    {
        // Conversion request key and body corresponding key storage table
        private string[,] ReqParameterTable;

        /// <summary>
        ///  Constructor
        /// </summary>
        public RebootParameter()
        {
            // Initialization of Conversion request key and body corresponding key storage table
            ReqParameterTable = new string[,] {
                {"AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion"},
                {"AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo"},
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };
        }

        /// <summary>
        ///  Change the request from the application to the request for this sdk.
        /// </summary>
        /// <param name="input">AppReqExtReboot</param>
        /// <returns>ReqReboot</returns>
        public ReqReboot ToReqSdkIF(AppReqExtReboot input)
        {
            // Initialization of ReqReboot
            ReqReboot sdk_input = new ReqReboot();
            
            // Set to ReqReboot
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdk_input);

            // A new ReqReboot is built on every call, so two calls never hand back the same
            // object.
            return sdk_input;
        }
    }
}
