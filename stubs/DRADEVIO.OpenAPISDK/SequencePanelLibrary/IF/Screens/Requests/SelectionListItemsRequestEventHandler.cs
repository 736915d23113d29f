// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): handler of the SelectionListItemsRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public delegate void SelectionListItemsRequestEventHandler(object sender, SelectionListItemsRequestEventArgs e);
}
