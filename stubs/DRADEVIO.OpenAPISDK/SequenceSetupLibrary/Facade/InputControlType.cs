// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the kind of input control a screen resource names.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum InputControlType { SearchString, StringControl }
}
