// Stand-in for the device vendor's library CoreLib (not served): the client of the vendor's cloud licence service (IWS licence codes). The service is a licence server that is not reached from here: every request is refused, and no request leaves the machine.
using System.Net;
using DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg;

namespace DRADEVIO.CoreLib.Lms
{
    /// <summary>
    /// Exchanges a device's request code (GetLicenseCode) or delete-request code
    /// (DeleteUsedLicenseCode) for the code the device's install/uninstall needs. The stand-in
    /// licence service refuses every request: the response carries ResultInfo Failed and no code.
    /// </summary>
    public class LmsClient
    {
        public LmsClient(string url, IWebProxy proxy, int timeout, bool useSsl3)
        {
            Url = url;
            Proxy = proxy;
            Timeout = timeout;
        }

        public string Url { get; private set; }
        public IWebProxy Proxy { get; private set; }
        public int Timeout { get; private set; }

        public LmsGetLicenseCodeResponse GetLicenseCode(string appId, string licenseKey, string requestCode, string serialNo, string macAddress, int timeout)
        {
            return new LmsGetLicenseCodeResponse { Result = Refused(appId, serialNo) };
        }

        public LmsDeleteUsedLicenseCodeResponse DeleteUsedLicenseCode(string appId, string deleteRequestCode, string serialNo, string macAddress, int timeout)
        {
            return new LmsDeleteUsedLicenseCodeResponse { Result = Refused(appId, serialNo) };
        }

        private LmsResult Refused(string appId, string serialNo)
        {
            return new LmsResult
            {
                ResultInfo = LmsResultInfo.Failed,
                ErrorMessage = "The licence service " + Url + " refused app " + appId + " for device " + serialNo + "."
            };
        }
    }
}
