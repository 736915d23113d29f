// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Detail.TextSize" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectDetailTextSizeSetting
    {
        public PrintCopyProtectTextSizeType Default { get; set; }
    }
}
