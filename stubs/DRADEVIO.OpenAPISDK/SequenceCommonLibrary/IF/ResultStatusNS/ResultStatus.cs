// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the outcome of a call ("1" success, "2" failure) and its reason.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
    public class ResultStatus
    {
        public string ResultStatusInfo { get; set; }
        public string Description { get; set; }
    }
}
