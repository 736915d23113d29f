// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the handler answers to ServerStatusScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class ServerStatusScreenItemsResponse : FacadeResponse
    {
        public string Text { get; set; }
        public bool PollingEnd { get; set; }
    }
}
