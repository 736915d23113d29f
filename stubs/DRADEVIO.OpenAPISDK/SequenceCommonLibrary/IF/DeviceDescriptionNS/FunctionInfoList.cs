// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the function versions a device offers to external applications.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class FunctionInfoList
    {
        public string ArraySize { get; set; }
        public FunctionInfo[] FunctionInfo { get; set; }
    }
}
