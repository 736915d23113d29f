// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): the job status report of a scan job.
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public class ScanDevReport : DevReport
    {
    }
}
