// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the application an InstallApp request installs.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct
{
    public class IwsAppInfo
    {
        public string AppID { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public IwsAppInfoAppType AppType { get; set; }
        public string VendorName { get; set; }
        public IwsAppInfoAuthorize Authorize { get; set; }
        public IwsAppInfoTrial Trial { get; set; }
    }
}
