/*
 * Turns a version 4.12 AppReqExtExecuteConnect into a ReqExecuteConnect. It differs from the 4.10
 * and 4.11 converters only in the namespace of its input type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class ExecuteConnectParameter
    {
        /// <summary>
        /// Each row pairs an input name with its output name, covering ApplicationRegistration,
        /// ConnectionPattern and NotifyExecutionStatus. This array is passed to CopyTo with false,
        /// the input and the new output.
        /// </summary>
        private string[,] ReqParameterTable;

        public ExecuteConnectParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtExecuteConnect.ApplicationRegistration", "ReqExecuteConnect.ApplicationRegistration"},
                                        {"AppReqExtExecuteConnect.ConnectionPattern", "ReqExecuteConnect.ConnectionPattern"},
                                        {"AppReqExtExecuteConnect.NotifyExecutionStatus", "ReqExecuteConnect.NotifyExecutionStatus"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS.ReqExecuteConnect();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
