// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how the device counts charges: currency, units and charged sizes.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ChargeConfigurationSettingInfo
    {
        public string CurrencyCode { get; set; }
        public PaperSizeUnitType PaperSizeUnit { get; set; }
        public ScanChargeType ScanChargeType { get; set; }
        public SortedDocumentSizeCollection DocumentSizes { get; set; } = new SortedDocumentSizeCollection();
        public List<SpecialAddress> PrintSpecialAddresses { get; set; } = new List<SpecialAddress>();
        public List<SpecialAddress> ScanSpecialAddresses { get; set; } = new List<SpecialAddress>();
    }
}
