// Stand-in for the device vendor's library CoreLib (not served): the licence service's answer to DeleteUsedLicenseCode.
namespace DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg
{
    public class LmsDeleteUsedLicenseCodeResponse
    {
        public LmsResult Result { get; set; }
        /// <summary>The code the device's UninstallApp needs; null when refused.</summary>
        public string DeleteCode { get; set; }
    }
}
