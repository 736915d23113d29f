// Stand-in for the device vendor's OpenAPI SDK library SequenceLinkLibrary (not served): handler of the WebServiceAccessInfoRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public delegate void WebServiceAccessInfoRequestEventHandler(object sender, WebServiceAccessInfoRequestEventArgs e);
}
