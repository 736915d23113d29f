// Stand-in for the device vendor's OpenAPI SDK library SequenceUtilityLibrary (not served): which device functions a user may use. Compiled into CommonLibrary, whose FacadeResponse carries it.
namespace DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results
{
    public class FunctionLimitationInfo
    {
        public int ReferenceLevel { get; set; }
        public bool AllowCopy { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowColorPrint { get; set; }
        public bool AllowMonochromePrint { get; set; }
        public bool AllowScan { get; set; }
        public bool AllowScanToUsb { get; set; }
        public bool AllowFax { get; set; }
        public bool AllowBox { get; set; }
        public bool AllowColorSend { get; set; }
        public bool AllowPrintSend { get; set; }
        public bool AllowMobileReception { get; set; }
        public bool AllowUsbMemoryReading { get; set; }
        public bool AllowWebBrowser { get; set; }
        public bool AllowAddressManualInput { get; set; }
        public AddressManualInputLimitation AddressManualInput { get; set; } = new AddressManualInputLimitation();
        public ColorLimitation ColorLimitation { get; set; } = new ColorLimitation();
    }
}
