// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): a report a device sends about one job.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class DevReport
    {
        public string MfpNode { get; set; }
        public string UserID { get; set; }
        public string JobID { get; set; }
        public int DriverJobID { get; set; }
        public JobStatusType Status { get; set; }
    }
}
