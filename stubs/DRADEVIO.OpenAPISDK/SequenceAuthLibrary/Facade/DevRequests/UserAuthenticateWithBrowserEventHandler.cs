// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): handler of the UserAuthenticateWithBrowser event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public delegate void UserAuthenticateWithBrowserEventHandler(object sender, UserAuthenticateWithBrowserEventArgs e);
}
