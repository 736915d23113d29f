/*
 * Converts a version 4.1 AppReqExtConfirm into a ReqConfirm. A three-row name table covering
 * Session, ApplicationRegistration and Item goes to CopyValue.CopyTo with the input and a new
 * ReqConfirm, and that new object is returned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class ConfirmParameter
    {
        private string[,] ReqParameterTable;

        public ConfirmParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                                        {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                                        {"AppReqExtConfirm.Item", "ReqConfirm.Item"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();

            // A new CopyValue is made on each call, so nothing set on it in one conversion carries
            // into the next.
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
