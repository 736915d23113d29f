// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): the function version sent in a request's header.
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    public class FunctionVersion
    {
        public int ApplicationType;
        public short Major;
        public short Minor;
        public string Special;
    }
}
