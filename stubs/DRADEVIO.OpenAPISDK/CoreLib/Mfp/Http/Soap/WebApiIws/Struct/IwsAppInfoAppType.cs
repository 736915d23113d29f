// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): how an installed IWS application runs (the same numbers as the package's AppType).
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct
{
    public enum IwsAppInfoAppType
    {
        Normal = 0,
        Background = 1,
    }
}
