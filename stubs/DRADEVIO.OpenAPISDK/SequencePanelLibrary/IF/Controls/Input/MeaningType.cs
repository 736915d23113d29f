// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): what an input control's value means.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    public enum MeaningType { None, UserName, Password, InputMode, Suggestion, AccountInfo_STRING, AccountInfo_PASSWORD, Other, NotSpecified, UserID, Undefined, Pin, Account }
}
