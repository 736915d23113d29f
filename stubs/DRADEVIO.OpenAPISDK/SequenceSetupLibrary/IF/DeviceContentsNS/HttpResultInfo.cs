// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the outcome of one device-contents (WebDAV) request.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    public class HttpResultInfo
    {
        /// <summary>True when the device answered with a 2xx status.</summary>
        public bool TotalStatus { get; set; }
        /// <summary>The HTTP status, or 0 when the device was not reached.</summary>
        public int StatusCode { get; set; }
        public string Message { get; set; }
    }
}
