// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): what the handler answers to JobTicketScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public class JobTicketScreenItemsResponse : FacadeResponse
    {
        public List<JobTicketObject> JobTicketObjects { get; set; } = new List<JobTicketObject>();
        public int TotalLength { get; set; }
        public bool Ended { get; set; }
    }
}
