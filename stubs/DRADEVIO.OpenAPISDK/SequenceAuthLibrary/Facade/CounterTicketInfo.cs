// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the counter ticket handed to the device.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class CounterTicketInfo
    {
    }
}
