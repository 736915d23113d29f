// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the handler answers to JobStart.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class JobStartResponse : FacadeResponse
    {
        public ShowMessageText ShowMessageText { get; set; }
        public string JobStartMessage { get; set; }
    }
}
