// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the SelectionListItemsRequest message the device sends to the server: its request, the handler's response and the sender.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class SelectionListItemsRequestEventArgs : FacadeEventArgs<SelectionListItemsRequest, SelectionListItemsResponse>
    {

    }
}
