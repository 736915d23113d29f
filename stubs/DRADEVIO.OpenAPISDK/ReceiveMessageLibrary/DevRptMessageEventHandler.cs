// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): handler of a device report.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public delegate void DevRptMessageEventHandler(object sender, DevReportEventArgs e);
}
