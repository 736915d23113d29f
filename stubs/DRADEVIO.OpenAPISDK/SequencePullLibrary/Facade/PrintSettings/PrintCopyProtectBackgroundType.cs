// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): a choice of the print settings.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public enum PrintCopyProtectBackgroundType { Diamond }
}
