/*
 * Produces the SDK-side ReqInterruptCommunicationCheck for a V4_10
 * AppReqExtInterruptCommunicationCheck request, with no path table and no CopyValue call.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.JOBLOGNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtInterruptCommunicationCheckNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class InterruptCommunicationCheckParameter
    {
        public InterruptCommunicationCheckParameter()
        {
            
        }

        /// <summary>
        /// The input is never read, so the result is a default-constructed request and a null input
        /// makes no difference.
        /// </summary>
        public ReqInterruptCommunicationCheck ToReqSdkIF(AppReqExtInterruptCommunicationCheck input)
        {
            ReqInterruptCommunicationCheck result = new ReqInterruptCommunicationCheck();
            return result;
        }
    }
}
