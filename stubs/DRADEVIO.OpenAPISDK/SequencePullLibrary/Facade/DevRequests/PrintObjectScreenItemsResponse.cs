// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the handler answers to PrintObjectScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class PrintObjectScreenItemsResponse : FacadeResponse
    {
        public List<PrintObject> PrintObjects { get; set; } = new List<PrintObject>();
        public int TotalLength { get; set; }
        public bool Ended { get; set; }
    }
}
