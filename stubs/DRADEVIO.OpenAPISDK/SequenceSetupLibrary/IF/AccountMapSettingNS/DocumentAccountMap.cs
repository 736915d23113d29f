// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of copying or printing.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class DocumentAccountMap
    {
        public bool Enable { get; set; }
        public FinishUpCredit FinishUp { get; set; } = new FinishUpCredit();
        public List<DocumentCreditSetting> DocumentCredits { get; set; } = new List<DocumentCreditSetting>();
        public List<GeneralDocumentCreditSetting> GeneralDocumentCredits { get; set; } = new List<GeneralDocumentCreditSetting>();
        public List<SpecialAddressCreditSetting> SpecialAddressCredits { get; set; } = new List<SpecialAddressCreditSetting>();
    }
}
