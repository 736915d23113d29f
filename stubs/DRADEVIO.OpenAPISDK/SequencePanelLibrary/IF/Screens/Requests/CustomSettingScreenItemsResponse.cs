// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what the handler answers to CustomSettingScreenItemsRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class CustomSettingScreenItemsResponse : FacadeResponse
    {
        public List<InputControl> InputControls { get; set; } = new List<InputControl>();
    }
}
