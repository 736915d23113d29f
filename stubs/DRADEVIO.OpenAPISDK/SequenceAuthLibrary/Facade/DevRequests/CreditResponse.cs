// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the handler answers to CreditRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CreditResponse : FacadeResponse
    {
        public CreditInfo Credit { get; set; } = new CreditInfo();
    }
}
