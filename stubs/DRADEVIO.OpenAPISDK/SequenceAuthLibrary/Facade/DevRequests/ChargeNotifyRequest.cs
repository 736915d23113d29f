// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the device sends with ChargeNotify.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class ChargeNotifyRequest : FacadeRequest
    {
        public ChargeInfo Charge { get; set; } = new ChargeInfo();
        /// <summary>The parameters the application gave the user at authentication.</summary>
        public int[] AuthenticationParameters { get; set; } = new int[0];
        public ChargeCounter Counter { get; set; } = new ChargeCounter();
        public NotifyJobInfo Job { get; set; } = new NotifyJobInfo();
        /// <summary>The job's file name.</summary>
        public string FileName { get; set; }
        /// <summary>The notification as the device's message carries it.</summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter BaseObject { get; set; } = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter();
    }
}
