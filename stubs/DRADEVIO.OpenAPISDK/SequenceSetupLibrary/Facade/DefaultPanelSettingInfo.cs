// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the panel the device shows before anyone has logged in.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DefaultPanelSettingInfo
    {
        public DefaultPanelSettingInfo()
        {
            ShortCuts = new DefaultPanelShortcuts();
        }

        public DefaultPanelShortcuts ShortCuts { get; set; }
        public bool DisplayInitialDefaultPanel { get; set; }
    }
}
