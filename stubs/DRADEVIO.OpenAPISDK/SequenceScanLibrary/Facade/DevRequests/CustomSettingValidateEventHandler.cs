// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): handler of the CustomSettingValidate event.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public delegate void CustomSettingValidateEventHandler(object sender, CustomSettingValidateEventArgs e);
}
