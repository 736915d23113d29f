// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): handler of the AuthenticationScreenItemsRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public delegate void AuthenticationScreenItemsRequestEventHandler(object sender, AuthenticationScreenItemsRequestEventArgs e);
}
