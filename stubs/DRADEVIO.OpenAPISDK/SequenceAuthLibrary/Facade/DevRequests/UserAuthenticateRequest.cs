// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the device sends with UserAuthenticate.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateRequest : FacadeRequest
    {
        public Stream AuthenticationData { get; set; }
        public AuthenticationDeviceCardType CardType { get; set; }
        public ScreenInputValues AuthenticationScreen { get; set; } = new ScreenInputValues();
        public PanelLanguage Language { get; set; }
    }
}
