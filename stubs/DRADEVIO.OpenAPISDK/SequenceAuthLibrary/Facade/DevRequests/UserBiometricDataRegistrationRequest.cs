// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the device sends with UserBiometricDataRegistration.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserBiometricDataRegistrationRequest : FacadeRequest
    {
        public ScreenInputValues AuthenticationScreen { get; set; } = new ScreenInputValues();
        public string BioDataTypeInformation { get; set; }
    }
}
