// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to PanelDialogItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelDialogItemsResponse : FacadeResponse
    {
        public List<PanelDialogButton> Buttons { get; set; } = new List<PanelDialogButton>();
        public int IconNo { get; set; }
        public string Text { get; set; }
    }
}
