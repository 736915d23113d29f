// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the paper type a document charge applies to.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum PaperType { Standard, Normal, Plain }
}
