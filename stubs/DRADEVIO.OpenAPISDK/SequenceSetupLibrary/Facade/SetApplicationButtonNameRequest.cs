// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the name of the device's external applications button.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetApplicationButtonNameRequest : SetupRequest
    {
        public string ButtonName { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
