// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the errors of one call.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    public class ErrorInfoList
    {
        public StatusErrorInfo[] StatusErrorInfo { get; set; }
    }
}
