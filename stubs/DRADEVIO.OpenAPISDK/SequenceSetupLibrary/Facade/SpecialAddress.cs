// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): an address whose jobs are charged as special (credits refer to its ID).
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SpecialAddress
    {
        public int ID { get; set; }
        public string Address { get; set; }
    }
}
