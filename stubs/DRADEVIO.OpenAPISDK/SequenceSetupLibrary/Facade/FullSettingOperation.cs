// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): whether a setting replaces the device's setting completely or only in part.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum FullSettingOperation
    {
        Complete,
        Partial,
    }
}
