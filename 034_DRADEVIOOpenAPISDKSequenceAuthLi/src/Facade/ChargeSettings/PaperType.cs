// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the paper type a document charge applies to.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public enum PaperType { Standard, Normal, Plain }
}
