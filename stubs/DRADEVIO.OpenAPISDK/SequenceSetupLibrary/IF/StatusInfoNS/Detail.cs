// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the detail of a SOAP fault.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    public class Detail
    {
        public FaultResult Result { get; set; }
    }
}
