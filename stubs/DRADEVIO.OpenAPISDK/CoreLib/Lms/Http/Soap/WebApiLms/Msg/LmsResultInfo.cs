// Stand-in for the device vendor's library CoreLib (not served): whether the licence service granted a request.
namespace DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg
{
    public enum LmsResultInfo
    {
        Success,
        Failed,
    }
}
