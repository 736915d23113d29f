/*
 * Produces a newly constructed ReqInterruptCommunicationCheck for a MessageSetup4_12Library
 * AppReqExtInterruptCommunicationCheck, with no name table and no CopyValue step.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Design;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class InterruptCommunicationCheckParameter
    {
        public InterruptCommunicationCheckParameter()
        {
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck input)
        {
            // The result is the same empty object whatever the input holds, including null.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck();
            return output;
        }
    }
}
