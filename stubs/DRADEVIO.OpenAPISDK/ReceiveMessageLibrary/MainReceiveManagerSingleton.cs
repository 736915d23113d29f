// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): one listener manager per process.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public static class MainReceiveManagerSingleton
    {
        private static readonly MainReceiveManager s_Instance = new MainReceiveManager();

        public static MainReceiveManager GetInstance()
        {
            return s_Instance;
        }
    }
}
