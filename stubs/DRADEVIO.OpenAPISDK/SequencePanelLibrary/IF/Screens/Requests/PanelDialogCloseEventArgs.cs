// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the device's report that a panel dialog was closed.
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelDialogCloseEventArgs : EventArgs
    {
        public PanelDialogCloseReport Report { get; set; } = new PanelDialogCloseReport();
        public string IPAddress { get; set; }
    }
}
