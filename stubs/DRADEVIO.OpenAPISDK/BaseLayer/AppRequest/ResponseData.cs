// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): the device's reply to one request.
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    public class ResponseData
    {
        /// <summary>The element inside the reply's SOAP body: the reply message, or the soap:Fault.</summary>
        public string OpenAPIMessageString;
    }
}
