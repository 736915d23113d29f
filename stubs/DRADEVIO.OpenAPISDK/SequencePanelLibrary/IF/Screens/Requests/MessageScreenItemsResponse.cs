// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to MessageScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class MessageScreenItemsResponse : FacadeResponse
    {
        public string Text { get; set; }
    }
}
