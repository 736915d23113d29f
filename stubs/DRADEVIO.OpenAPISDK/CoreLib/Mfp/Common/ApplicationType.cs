// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the kinds of OpenAPI function a device versions separately.
namespace DRADEVIO.CoreLib.Mfp.Common
{
    public enum ApplicationType
    {
        SETUP = 6,
        AUTHENTICATION = 7,
        CLOUD_BROWSER = 30,
        AUTHENTICATION_BROWSER = 31,
    }
}
