// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): asks the device for the settings one application was registered with.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetApplicationRequest : SetupRequest
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }

        /// <summary>The application's settings (of its own class), or null (NackError).</summary>
        public ApplicationSettingInfo Send(string ipAddress)
        {
            return Result<ApplicationSettingInfo>(Post(ipAddress, null, null), "Application");
        }
    }
}
