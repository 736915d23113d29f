// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the texts of a search string control in one language.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SearchStringControlResource : InputControlResource
    {
        public SearchStringControlResource()
            : base(InputControlType.SearchString)
        {
        }
    }
}
