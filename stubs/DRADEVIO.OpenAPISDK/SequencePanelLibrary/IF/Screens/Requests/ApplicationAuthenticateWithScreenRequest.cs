// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the device sends with ApplicationAuthenticateWithScreen.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class ApplicationAuthenticateWithScreenRequest : FacadeRequest
    {
        public ScreenInputValues AuthenticationScreen { get; set; } = new ScreenInputValues();
    }
}
