// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the outcome of an IWS request.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct
{
    public enum IwsResultInfo
    {
        Success,
        Failed,
    }
}
