// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): handler of the CustomSettingScreenItemsRequest event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public delegate void CustomSettingScreenItemsRequestEventHandler(object sender, CustomSettingScreenItemsRequestEventArgs e);
}
