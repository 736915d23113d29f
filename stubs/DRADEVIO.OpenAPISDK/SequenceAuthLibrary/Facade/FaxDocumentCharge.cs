// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): one document of a charged fax job.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class FaxDocumentCharge : ChargeDocument
    {
        /// <summary>The pages faxed in this size.</summary>
        public long DocumentCount { get; set; }
    }
}
