// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the device sends with MessageScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class MessageScreenItemsRequest : FacadeRequest
    {
        public string ScreenID { get; set; }
        public int StartIndex { get; set; }
        public int Length { get; set; }
    }
}
