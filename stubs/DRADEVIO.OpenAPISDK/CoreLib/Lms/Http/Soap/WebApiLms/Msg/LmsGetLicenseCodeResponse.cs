// Stand-in for the device vendor's library CoreLib (not served): the licence service's answer to GetLicenseCode.
namespace DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg
{
    public class LmsGetLicenseCodeResponse
    {
        public LmsResult Result { get; set; }
        /// <summary>The code the device's InstallApp needs; null when refused.</summary>
        public string LicenseCode { get; set; }
    }
}
