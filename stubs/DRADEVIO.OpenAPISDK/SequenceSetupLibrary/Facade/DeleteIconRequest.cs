// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): removes an icon from the device.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DeleteIconRequest : SetupRequest
    {
        public IconType IconType { get; set; }
        public int ApplicationGroupNo { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
