// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to ApplicationAuthenticate.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class ApplicationAuthenticateResponse : FacadeResponse
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
    }
}
