// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "CopyProtect.Pattern" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintCopyProtectPatternSelectable
    {
        public bool Date { get; set; }
        public bool DistributionNumber { get; set; }
        public bool JobNumber { get; set; }
        public bool Off { get; set; }
        public bool Preset { get; set; }
        public bool SerialNumber { get; set; }
        public bool Space { get; set; }
        public bool Time { get; set; }
        public bool UserRegisterd { get; set; }
    }
}
