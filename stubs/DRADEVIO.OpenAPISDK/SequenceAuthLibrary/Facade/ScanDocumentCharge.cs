// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): one document of a charged scan job.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class ScanDocumentCharge : ChargeDocument
    {
        /// <summary>The pages scanned in this size.</summary>
        public long DocumentCount { get; set; }
    }
}
