// Stand-in for the device vendor's OpenAPI SDK library SequenceLinkLibrary (not served): handler of the WebServiceAccessInfoStoreRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public delegate void WebServiceAccessInfoStoreRequestEventHandler(object sender, WebServiceAccessInfoStoreRequestEventArgs e);
}
