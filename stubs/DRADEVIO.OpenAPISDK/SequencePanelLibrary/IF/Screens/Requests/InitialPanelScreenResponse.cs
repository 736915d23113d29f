// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to InitialPanelScreenRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class InitialPanelScreenResponse : FacadeResponse
    {
        public PanelScreen PanelScreen { get; set; }
    }
}
