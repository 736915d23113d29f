// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the "CopyProtect.Pattern.Angle" group of the print settings: shown, editable, its choices and starting value.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternAngleSetting
    {
        public PrintCopyProtectAngleType Default { get; set; }
    }
}
