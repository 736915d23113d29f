// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): handler of the PrintLimitNotify event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public delegate void PrintLimitNotifyEventHandler(object sender, PrintLimitNotifyEventArgs e);
}
