// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the subject of the certificate a device makes for itself.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct
{
    public class OapCertificateDetail
    {
        public string Organization { get; set; }
        public string OrganizationUnit { get; set; }
        public string Locality { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
    }
}
