// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): handler of the CounterNotify event.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public delegate void CounterNotifyEventHandler(object sender, CounterNotifyEvetArgs e);
}
