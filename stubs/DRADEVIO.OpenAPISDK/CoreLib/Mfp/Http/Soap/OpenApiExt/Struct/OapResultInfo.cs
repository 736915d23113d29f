// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the outcome of an OpenAPI extension request.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct
{
    public enum OapResultInfo
    {
        OK,
        Error,
    }
}
