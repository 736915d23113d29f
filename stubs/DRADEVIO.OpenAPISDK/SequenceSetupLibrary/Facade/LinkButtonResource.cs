// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the texts of a screen's link button in one language.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class LinkButtonResource
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
