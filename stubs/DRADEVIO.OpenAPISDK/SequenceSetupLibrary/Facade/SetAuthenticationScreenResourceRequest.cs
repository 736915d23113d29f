// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): adds the authentication screen's texts in one more language.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetAuthenticationScreenResourceRequest : SetupRequest
    {
        public AuthenticationScreenResource ScreenResource { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
