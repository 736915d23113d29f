// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the device sends with SearchSelectionListItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class SearchSelectionListItemsRequest : FacadeRequest
    {
        public string ScreenID { get; set; }
        public string ControlID { get; set; }
        public string SearchString { get; set; }
    }
}
