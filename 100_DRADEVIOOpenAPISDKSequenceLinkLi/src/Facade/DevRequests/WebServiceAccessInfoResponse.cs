// Stand-in for the device vendor's OpenAPI SDK library SequenceLinkLibrary (not served): what the handler answers to WebServiceAccessInfoRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public class WebServiceAccessInfoResponse : FacadeResponse
    {
        public string FileName { get; set; }
        public Stream FileStream { get; set; }
    }
}
