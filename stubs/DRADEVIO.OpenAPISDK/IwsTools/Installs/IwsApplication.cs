// Stand-in for the device vendor's OpenAPI SDK library IwsTools (not served): what an IWS package (.iws) says about its application.
namespace DradeVio.IwsTools.Installs
{
    public class IwsApplication
    {
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        /// <summary>The package carries the signatures of an authorised application.</summary>
        public bool Authorized { get; set; }
        public string IwsVersion { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public IwsApplicationType ApplicationType { get; set; }
        public string VendorName { get; set; }
        /// <summary>The device starts into this application.</summary>
        public bool AutoKiosk { get; set; }
        public string Description { get; set; }
        public bool IsTrial { get; set; }
    }
}
