// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): what an OpenAPI application is registered on a device with; each kind of application adds its own settings.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class ApplicationSettingInfo
    {
        public ApplicationSettingInfo()
        {
            FunctionVersion = new FunctionVersion();
        }

        /// <summary>The number the device gave the application when it was registered.</summary>
        public int No { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string MfpNode { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }
}
