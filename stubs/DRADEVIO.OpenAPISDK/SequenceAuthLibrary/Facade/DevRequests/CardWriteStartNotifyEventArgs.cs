// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the CardWriteStartNotify message the device sends to the server: its request, the handler's response and the sender.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class CardWriteStartNotifyEventArgs : FacadeEventArgs<FacadeRequest, FacadeResponse>
    {

    }
}
