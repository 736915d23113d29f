// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): handler of the UserAuthenticateWithPullPrint event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public delegate void UserAuthenticateWithPullPrintEventHandler(object sender, UserAuthenticateWithPullPrintEventArgs e);
}
