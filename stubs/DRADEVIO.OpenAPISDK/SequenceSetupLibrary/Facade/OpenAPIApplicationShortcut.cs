// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): a default panel shortcut that opens a registered OpenAPI application.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class OpenAPIApplicationShortcut : PanelShortcut
    {
        public OpenAPIApplicationShortcut()
        {
            Type = ShortcutType.OpenAPIApplication;
        }

        public string ApplicationRegistrationName { get; set; }
    }
}
