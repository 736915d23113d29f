// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): asks the device for the applications registered on it.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetApplicationInfosRequest : SetupRequest
    {
        /// <summary>The registered applications, or null when the device refused or was not reached (NackError).</summary>
        public ApplicationInfoCollection Send(string ipAddress)
        {
            var reply = Post(ipAddress, null, null);
            return reply == null ? null : Result<ApplicationInfoCollection>(reply, "Applications") ?? new ApplicationInfoCollection();
        }
    }
}
