// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): handler of the DeviceConnectConfirm event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public delegate void DeviceConnectConfirmEventHandler(object sender, DeviceConnectConfirmEventArgs e);
}
