// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): removes one application from the device.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DeleteApplicationRequest : SetupRequest
    {
        public int ApplicationNo { get; set; }

        /// <summary>The ID of the application removed, or null (NackError).</summary>
        public string Send(string ipAddress, string adminPassword)
        {
            var reply = Post(ipAddress, adminPassword, null);
            return reply == null ? null : Result<string>(reply, "ApplicationID") ?? "";
        }
    }
}
