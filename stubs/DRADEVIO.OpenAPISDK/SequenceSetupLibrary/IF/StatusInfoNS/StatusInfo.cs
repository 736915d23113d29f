// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the outcome of one MainControlManager call.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
    public class StatusInfo
    {
        /// <summary>"1" when every request succeeded, "2" otherwise.</summary>
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }
    }
}
