// Stand-in for the device vendor's OpenAPI SDK library SequenceLinkLibrary (not served): what the device sends with WebServiceAccessInfoRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public class WebServiceAccessInfoRequest : FacadeRequest
    {
        public string GUID { get; set; }
        public string UserName { get; set; }
    }
}
