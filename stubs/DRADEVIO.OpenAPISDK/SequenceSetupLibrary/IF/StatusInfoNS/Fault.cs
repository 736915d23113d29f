// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a SOAP fault from the device.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    public class Fault
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public Detail detail { get; set; }
    }
}
