// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): what the device sends with PrintObjectDelete.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class PrintObjectDeleteRequest : FacadeRequest
    {
        public List<string> PrintObjectIDs { get; set; } = new List<string>();
    }
}
