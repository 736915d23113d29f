// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): handler of the CategoryScreenItems event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public delegate void CategoryScreenItemsEventHandler(object sender, CategoryScreenItemsEventArgs e);
}
