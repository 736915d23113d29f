// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): one function (application type) and its version.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class FunctionInfo
    {
        public int Type { get; set; }
        /// <summary>The function's name, e.g. "PullPrint", "Authentication", "Setup".</summary>
        public string FunctionName { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }
}
