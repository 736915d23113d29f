// Stand-in for the device vendor's library CoreLib (not served): the result part of a licence service answer.
namespace DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg
{
    public class LmsResult
    {
        public LmsResultInfo ResultInfo { get; set; }
        public string ErrorMessage { get; set; }
    }
}
