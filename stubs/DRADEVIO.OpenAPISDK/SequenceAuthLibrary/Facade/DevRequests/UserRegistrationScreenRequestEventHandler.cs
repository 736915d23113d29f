// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): handler of the UserRegistrationScreenRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public delegate void UserRegistrationScreenRequestEventHandler(object sender, UserRegistrationScreenRequestEventArgs e);
}
