// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the device sends with PrintObjectScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class PrintObjectScreenItemsRequest : FacadeRequest
    {
        public string ScreenID { get; set; }
        public int StartIndex { get; set; }
        public int Length { get; set; }
    }
}
