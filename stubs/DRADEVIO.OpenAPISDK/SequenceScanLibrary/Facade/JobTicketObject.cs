// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): one entry of the scan job ticket list.
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class JobTicketObject
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
