// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the counter notification the device sends, as the IF request it came as.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CounterNotifyEvetArgs : FacadeEventArgs<CounterNotifyRequest, FacadeResponse>
    {
    }
}
