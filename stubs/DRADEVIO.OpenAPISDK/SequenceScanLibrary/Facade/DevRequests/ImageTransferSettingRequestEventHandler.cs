// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): handler of the ImageTransferSettingRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public delegate void ImageTransferSettingRequestEventHandler(object sender, ImageTransferSettingRequestEventArgs e);
}
