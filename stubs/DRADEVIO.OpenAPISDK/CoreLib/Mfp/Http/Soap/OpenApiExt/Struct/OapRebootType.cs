// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): what a changed setting needs before it takes effect.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct
{
    public enum OapRebootType
    {
        OAP_RBT_UNKNOWN = 0,
        OAP_RBT_POWERON = 1,
        OAP_RBT_POWEROFF_ON = 2,
        OAP_RBT_POWEROFF = 3,
    }
}
