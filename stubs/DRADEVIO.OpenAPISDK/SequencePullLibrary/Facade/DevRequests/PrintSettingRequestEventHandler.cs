// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): handler of the PrintSettingRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public delegate void PrintSettingRequestEventHandler(object sender, PrintSettingRequestEventArgs e);
}
