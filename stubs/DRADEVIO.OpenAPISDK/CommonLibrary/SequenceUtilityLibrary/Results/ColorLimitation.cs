// Stand-in for the device vendor's OpenAPI SDK library SequenceUtilityLibrary (not served): which functions a user may use in colour. Compiled into CommonLibrary, whose FacadeResponse carries the function limitation.
namespace DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results
{
    public class ColorLimitation
    {
        public bool AllowCopy { get; set; }
        public bool AllowScan { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowPrintSend { get; set; }
        public bool AllowFax { get; set; }
    }
}
