// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): one error of a call.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    public class StatusErrorInfo
    {
        /// <summary>"1": the device answered with an error result (Result); "2": a SOAP fault or no answer (Fault).</summary>
        public string StatusID { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result { get; set; }
        public Fault Fault { get; set; }
    }
}
