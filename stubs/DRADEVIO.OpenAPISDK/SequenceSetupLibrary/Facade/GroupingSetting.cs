// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the application group an icon belongs to.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GroupingSetting
    {
        public int GroupNo { get; set; }
    }
}
