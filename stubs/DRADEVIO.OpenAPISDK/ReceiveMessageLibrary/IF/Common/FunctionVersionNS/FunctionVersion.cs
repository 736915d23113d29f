// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): function version a receive registration belongs to.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public string ApplicationType;
        public string Major;
        public string Minor;
        public string Special;
    }
}
