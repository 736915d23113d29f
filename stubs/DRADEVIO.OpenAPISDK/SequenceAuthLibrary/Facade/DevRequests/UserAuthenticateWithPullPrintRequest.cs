// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the device sends with UserAuthenticateWithPullPrint.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateWithPullPrintRequest : FacadeRequest
    {
        public string[] AuthenticationParameters { get; set; } = new string[3];
        public ReqAuthenticate BaseObject { get; set; } = new ReqAuthenticate();
    }
}
