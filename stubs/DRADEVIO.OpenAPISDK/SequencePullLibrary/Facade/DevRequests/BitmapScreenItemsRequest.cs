// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the device sends with BitmapScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class BitmapScreenItemsRequest : FacadeRequest
    {
        public string ScreenID { get; set; }
    }
}
