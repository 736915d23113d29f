// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): a scan job ticket: a button on the panel with the scan settings it starts with.
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class JobTicket : JobTicketObject
    {
        public int IconNo { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public JobTicketCustomSetting CustomSetting { get; set; } = new JobTicketCustomSetting();
    }
}
