// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): the CustomSettingValidate message the device sends to the server: its request, the handler's response and the sender.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public class CustomSettingValidateEventArgs : FacadeEventArgs<CustomSettingValidateRequest, FacadeResponse>
    {

    }
}
