// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): what the device sends with JobTicketScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public class JobTicketScreenItemsRequest : FacadeRequest
    {
        public string ScreenID { get; set; }
        public int StartIndex { get; set; }
        public int Length { get; set; }
    }
}
