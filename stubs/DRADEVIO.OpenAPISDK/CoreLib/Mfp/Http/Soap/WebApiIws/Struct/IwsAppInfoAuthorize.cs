// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): whether an IWS package carries the signatures of an authorised application.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct
{
    public enum IwsAppInfoAuthorize
    {
        NotYetAuthorized = 0,
        Authorized = 1,
    }
}
