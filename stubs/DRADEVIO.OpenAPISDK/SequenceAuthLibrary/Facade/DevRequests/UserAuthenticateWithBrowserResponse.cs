// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the handler answers to UserAuthenticateWithBrowser.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateWithBrowserResponse : FacadeResponse
    {
        public bool AllowLogin { get; set; }
        public bool Completion { get; set; }
        public bool EnableAuthenticationParameters { get; set; }
        public int[] AuthenticationParameters { get; set; } = new int[3];
        public bool EnableAuthenticationCacheParameters { get; set; }
        public string[] AuthenticationCacheParameters { get; set; } = new string[3];
        public AuthenticationServer AuthenticationServer { get; set; } = new AuthenticationServer();
        public UserInfo User { get; set; } = new UserInfo();
    }
}
