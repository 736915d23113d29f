// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the counter notification message, serialized through DataModelsBase.
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    public class ReqNotifyCounter : DataModelsBase
    {
        public string UserName { get; set; }
        public string FileName { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS.Counter Counter { get; set; } = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS.Counter();
    }
}
