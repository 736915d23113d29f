// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the handler answers to BitmapScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class BitmapScreenItemsResponse : FacadeResponse
    {
        public Stream FileStream { get; set; }
        public string Text { get; set; }
    }
}
