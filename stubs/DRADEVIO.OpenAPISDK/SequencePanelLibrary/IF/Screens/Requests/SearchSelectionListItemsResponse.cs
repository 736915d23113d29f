// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to SearchSelectionListItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class SearchSelectionListItemsResponse : FacadeResponse
    {
        public List<Selection> Selections { get; set; } = new List<Selection>();
        public int TotalLength { get; set; }
        public bool Ended { get; set; }
    }
}
