// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the counter notification as received; ToReqNotifyCounter gives the IF message it stands for.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CounterNotifyRequest : FacadeRequest
    {
        public ReqNotifyCounter Message { get; set; } = new ReqNotifyCounter();

        public ReqNotifyCounter ToReqNotifyCounter()
        {
            return Message;
        }
    }
}
