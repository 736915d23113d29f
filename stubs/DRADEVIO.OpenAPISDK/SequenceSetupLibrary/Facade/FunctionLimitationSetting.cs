// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the functions the public user may use.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class FunctionLimitationSetting
    {
        public bool AllowAddressManualInput { get; set; }
        public bool AllowAddressManualInputFax { get; set; }
        public bool AllowBox { get; set; }
        public bool AllowCopy { get; set; }
        public bool AllowFax { get; set; }
        public bool AllowMobileReception { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowPublicUserColorPrint { get; set; }
        public bool AllowPrintSend { get; set; }
        public bool AllowScan { get; set; }
        public bool AllowScanToUsb { get; set; }
        public bool AllowWebBrowser { get; set; }
        public bool AllowMonochromePrint { get; set; }
        public bool AllowColorPrint { get; set; }
        public bool AllowColorSend { get; set; }
    }
}
