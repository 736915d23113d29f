// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the icon of the application list from a panel icon file.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetApplicationListIconRequest : SetupRequest
    {
        public IconType IconType { get; set; }

        public bool Send(string ipAddress, string adminPassword, string filePath)
        {
            return Post(ipAddress, adminPassword, filePath) != null;
        }
    }
}
