// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the logo icon of an application from a panel icon file.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetApplicationLogoIconRequest : SetupRequest
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        public IconType IconType { get; set; }

        public bool Send(string ipAddress, string adminPassword, string filePath)
        {
            return Post(ipAddress, adminPassword, filePath) != null;
        }
    }
}
