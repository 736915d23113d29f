// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): what the device sends with CustomSettingValidate.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    public class CustomSettingValidateRequest : FacadeRequest
    {
        public ScreenInputValues CustomSetting { get; set; } = new ScreenInputValues();
    }
}
