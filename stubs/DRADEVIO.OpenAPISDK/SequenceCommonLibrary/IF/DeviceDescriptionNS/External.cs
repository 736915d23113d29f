// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): the external-application part of a description.
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class External
    {
        public FunctionInfoList FunctionInfoList { get; set; }
    }
}
