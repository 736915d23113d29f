// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the device sends with CreditReturn.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CreditReturnRequest : FacadeRequest
    {
        public CreditInfo Credit { get; set; } = new CreditInfo();
    }
}
