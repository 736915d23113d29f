// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the result inside a fault detail.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    public class FaultResult
    {
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
}
