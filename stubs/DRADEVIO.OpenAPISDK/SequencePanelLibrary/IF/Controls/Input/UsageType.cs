// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): whether an input is required.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public enum UsageType { Any, Optional, Required, AuthenticationPanel_LoginName, UserCode = 8, CardNo = 16, Email = 32, InputRequired = 64 }
}
