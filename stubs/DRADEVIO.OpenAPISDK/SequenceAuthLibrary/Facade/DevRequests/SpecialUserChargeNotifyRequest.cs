// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the device sends with SpecialUserChargeNotify.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class SpecialUserChargeNotifyRequest : FacadeRequest
    {
        public string[] AuthenticationParameters { get; set; } = new string[0];
        public Counter Counter { get; set; } = new Counter();
        public string UserID { get; set; }
        public string LargeUserID { get; set; }
    }
}
