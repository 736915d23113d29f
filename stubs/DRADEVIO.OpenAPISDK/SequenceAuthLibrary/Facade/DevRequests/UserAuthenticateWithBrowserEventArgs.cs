// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the UserAuthenticateWithBrowser message the device sends to the server: its request, the handler's response and the sender.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateWithBrowserEventArgs : FacadeEventArgs<UserAuthenticateWithBrowserRequest, UserAuthenticateWithBrowserResponse>
    {

    }
}
