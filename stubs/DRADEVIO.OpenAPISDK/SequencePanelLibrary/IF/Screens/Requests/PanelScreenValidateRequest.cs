// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the device sends with PanelScreenValidate.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class PanelScreenValidateRequest : FacadeRequest
    {
        public ScreenInputValues PanelScreen { get; set; } = new ScreenInputValues();
    }
}
