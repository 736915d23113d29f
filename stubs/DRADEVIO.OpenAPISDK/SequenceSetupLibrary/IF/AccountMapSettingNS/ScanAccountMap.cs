// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of scanning.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class ScanAccountMap
    {
        public bool Enable { get; set; }
        public ScanDocumentCreditCollection DocumentCredits { get; set; } = new ScanDocumentCreditCollection();
        public List<SpecialAddressCreditSetting> SpecialAddressCredits { get; set; } = new List<SpecialAddressCreditSetting>();
    }
}
