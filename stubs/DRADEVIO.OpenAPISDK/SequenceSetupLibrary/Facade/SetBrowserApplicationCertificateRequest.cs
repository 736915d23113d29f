// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): installs a client certificate (PKCS#12 file and its password) for a registered browser application.
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetBrowserApplicationCertificateRequest : SetupRequest
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        /// <summary>The certificate file's password.</summary>
        public string Password { get; set; }

        /// <summary>Sends the file the stream was opened on; false when refused (NackError).</summary>
        public bool Send(string ipAddress, string adminPassword, FileStream certificateFile)
        {
            return Post(ipAddress, adminPassword, certificateFile.Name) != null;
        }
    }
}
