// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): handler of the JobStatusNotify report.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public delegate void JobStatusNotifyEventHandler(object sender, JobStatusNotifyEventArgs e);
}
