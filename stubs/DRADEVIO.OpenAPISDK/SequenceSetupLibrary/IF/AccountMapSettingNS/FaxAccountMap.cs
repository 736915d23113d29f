// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of one fax line.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class FaxAccountMap
    {
        public bool Enable { get; set; }
        public decimal Communication { get; set; }
        public decimal Connect { get; set; }
        public List<FaxDocumentCreditSetting> DocumentCredits { get; set; } = new List<FaxDocumentCreditSetting>();
    }
}
