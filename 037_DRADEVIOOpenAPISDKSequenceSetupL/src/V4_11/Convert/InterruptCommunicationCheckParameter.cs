/*
 * Gives back a new sequence-layer interrupt-communication-check request for version 4.11, without
 * a name table or CopyValue.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class InterruptCommunicationCheckParameter
    {
        public ReqInterruptCommunicationCheck ToReqSdkIF( AppReqExtInterruptCommunicationCheck input )
        {
            // Returned as constructed; no member of input is read, so the result is the same for
            // any argument, null included.
            ReqInterruptCommunicationCheck reqSdkIF = new ReqInterruptCommunicationCheck();

            return reqSdkIF;
        }
    }
}
