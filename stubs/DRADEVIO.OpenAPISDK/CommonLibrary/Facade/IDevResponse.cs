// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the result part every answer to the device has.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IDevResponse
    {
        bool Result { get; set; }
        string ErrorMessage { get; set; }
    }
}
