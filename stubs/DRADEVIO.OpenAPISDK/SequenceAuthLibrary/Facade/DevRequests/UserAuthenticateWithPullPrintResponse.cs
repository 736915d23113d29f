// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the handler answers to UserAuthenticateWithPullPrint.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateWithPullPrintResponse : FacadeResponse
    {
        public bool Completion { get; set; }
        public UserInfo User { get; set; } = new UserInfo();
    }
}
