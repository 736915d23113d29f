// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the InitialPanelScreenRequest message the device sends to the server: its request, the handler's response and the sender.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class InitialPanelScreenRequestEventArgs : FacadeEventArgs<FacadeRequest, InitialPanelScreenResponse>
    {

    }
}
