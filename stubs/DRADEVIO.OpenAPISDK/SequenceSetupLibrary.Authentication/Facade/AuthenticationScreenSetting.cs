// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the login screen the device shows for the authentication application.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationScreenSetting
    {
        public PanelLanguage Language { get; set; }
        public string ID { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public CustomButtonSetting CustomButton { get; set; } = new CustomButtonSetting();
        public LinkButtonSetting LinkButton { get; set; } = new LinkButtonSetting();
        public InputControlCollection InputControls { get; set; } = new InputControlCollection();
        public List<AuthenticationDeviceSetting> AuthenticationDevices { get; set; } = new List<AuthenticationDeviceSetting>();
        public LangCode LangCode { get; set; }
    }
}
