// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to ApplicationAuthenticateWithScreen.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class ApplicationAuthenticateWithScreenResponse : FacadeResponse
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
    }
}
