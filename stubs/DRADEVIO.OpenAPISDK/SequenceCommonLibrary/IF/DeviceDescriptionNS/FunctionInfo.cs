// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): one function (application type) and its version.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class FunctionInfo
    {
        public int Type { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }
}
