// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the job status report a device sends.
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class JobStatusNotifyEventArgs : EventArgs
    {
        public DevReport Report { get; set; } = new DevReport();
        public string IPAddress { get; set; }
    }
}
